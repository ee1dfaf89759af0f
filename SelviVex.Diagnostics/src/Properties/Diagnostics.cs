using System;
using System.Configuration;
using System.Diagnostics;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web.Services.Protocols;
using System.Reflection;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
namespace SelviVex.Diagnostics.Properties {
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0"),
    CompilerGenerated]
    internal sealed class Settings : ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [ApplicationScopedSetting,
        DebuggerNonUserCode,
        DefaultSettingValue("localhost")]
        public string WebServerHost {
            get {
                return ((string)(this["WebServerHost"]));
            }
        }

        [ApplicationScopedSetting,
        DebuggerNonUserCode,
        DefaultSettingValue("http://localhost/Diagnostics.asmx"),
        SpecialSetting(SpecialSetting.WebServiceUrl)]
        public string DigitARCPlus_Diagnostics_DiagnosticsService_Diagnostics {
            get {
                return ((string)(this["DigitARCPlus_Diagnostics_DiagnosticsService_Diagnostics"]));
            }
        }

        [ApplicationScopedSetting,
        DebuggerNonUserCode,
        DefaultSettingValue("http://localhost/Diagnostics.asmx"),
        SpecialSetting(SpecialSetting.WebServiceUrl)]
        public string DigitArcPX3_Diagnostics_DiagnosticsService_Diagnostics {
            get {
                return ((string)(this["DigitArcPX3_Diagnostics_DiagnosticsService_Diagnostics"]));
            }
        }
    }
}
namespace SelviVex.Diagnostics {

    public sealed class Util {

        private Util() {
        }

        public static string Translate(string message) {
            ResourceManager m_rm = new ResourceManager("SelviVex.Diagnostics.Messages", Assembly.GetExecutingAssembly());
            string dummyKeyId = message.Replace(' ', '_');
            return m_rm.GetString(dummyKeyId);
        }

        public static void PublishDiagnostic(Priority priority, string message) {
            PublishDiagnostic(priority, message, string.Empty, false, 1);
        }

        public static void PublishDiagnostic(Priority priority, string message, Exception ex, bool display = false, int count = 1) {
            PublishDiagnostic(priority, message, ex.Message + ": " + ex.StackTrace, display, count);
        }

        public static void PublishDiagnostic(Priority priority, string message, string innerData, bool display = false, int count = 1) {
            Logger.Instance.Publish(priority, DateTime.UtcNow, Process.GetCurrentProcess().ProcessName.Replace("DigitArcPX3.", ""), message, innerData, display, true, count);
        }
    }

}
