/*
 * Supplies the proxy's configuration from a text file two levels above the executable folder,
 * falling back to application settings. ProxySettings turns the file's lines plus the
 * PortForwarding setting into the four-token mapping lines that ProxyServer parses. GARBETROHost
 * returns the file's first line as the time-server host, and both properties reread the file on
 * every access.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SelviVex.Win.ProxyServer
{
    public class Util
    {
        /// <summary>
        /// Resolved once at type load as the base directory, up two levels, then
        /// Cache/Other/ProxySettings.bin; ProxyService watches this file's folder.
        /// </summary>
        internal static string ProxySettingsLocation = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "Cache", "Other", "ProxySettings.bin"));

        /// <summary>
        /// The file's lines are, in order: target host, "TRUE" in any case to enable the local
        /// mapping, local address, and local port; missing lines keep the built-in defaults.
        /// </summary>
        public static string[] ProxySettings
        {
            get
            {
                List<string> retVal = new List<string>();

                if (File.Exists(ProxySettingsLocation))
                {
                    try
                    {
                        string archivioAddress = "192.168.2.2";
                        bool useLocaleAddress = false;
                        string localeAddress = "192.168.1.3";
                        string localePort = "502";

                        StreamReader sr = new StreamReader(ProxySettingsLocation);
                        List<string> readData = new List<string>();
                        string data = string.Empty;
                        while ((data = sr.ReadLine()) != null)
                            readData.Add(data);
                        sr.Close();

                        archivioAddress = (readData.Count > 0) ? readData[0] : "192.168.2.2";
                        useLocaleAddress = (readData.Count > 1) ? readData[1].ToUpper() == "TRUE" : false;
                        localeAddress = (readData.Count > 2) ? readData[2] : "192.168.1.3";
                        localePort = (readData.Count > 3) ? readData[3] : "502";

                        foreach (string portExposed in Properties.Settings.Default.PortForwarding)
                        {
                            string[] ports = portExposed.Split(' ');
                            retVal.Add(string.Format("0.0.0.0 {0} {1} {2}", ports[0], archivioAddress, ports[1]));
                        }
                        
                        if (useLocaleAddress)
                        {
                            // The local mapping listens on the port from the file's fourth line
                            // and forwards to port 502 whatever that port is.
                            retVal.Add(String.Format("0.0.0.0 {0} {1} 502", localePort, localeAddress));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Entries built before the error stay in retVal, so the result is those
                        // entries followed by the whole Mapping setting.
                        Diagnostics.Logger.Instance.Publish(Diagnostics.Priority.High, DateTime.UtcNow, ex);
                        string[] cachedProxy = new string[Properties.Settings.Default.Mapping.Count];
                        Properties.Settings.Default.Mapping.CopyTo(cachedProxy, 0);
                        retVal.AddRange(cachedProxy);
                    }
                }
                else
                {
                    // Without the file, the Mapping setting's lines are returned unchanged.
                    string[] cachedProxy = new string[Properties.Settings.Default.Mapping.Count];
                    Properties.Settings.Default.Mapping.CopyTo(cachedProxy, 0);
                    retVal.AddRange(cachedProxy);
                }
                return retVal.ToArray();
            }
        }

        /// <summary>
        /// Taken from the file's first line when the file exists; a read error keeps the default.
        /// Without the file, the DARCHost setting is used.
        /// </summary>
        public static string GARBETROHost
        {
            // Reread on each access, but TimeClient copies the value into a field when its
            // singleton is created, so later file edits do not reach the time sync.
            get
            {
                string retVal = "192.168.2.2";

                if (File.Exists(ProxySettingsLocation))
                {
                    try
                    {

                        if (File.Exists(ProxySettingsLocation))
                        {
                            StreamReader sr = new StreamReader(ProxySettingsLocation);
                            List<string> readData = new List<string>();
                            string data = string.Empty;
                            while ((data = sr.ReadLine()) != null)
                                readData.Add(data);
                            sr.Close();

                            // An empty file gives the built-in default.
                            retVal = (readData.Count > 0) ? readData[0] : "192.168.2.2";
                        }
                    }
                    catch (Exception ex)
                    {
                        Diagnostics.Logger.Instance.Publish(Diagnostics.Priority.High, DateTime.UtcNow, "Win.Proxy", ex);
                    }
                }
                else
                {
                    retVal = Properties.Settings.Default.DARCHost;
                }
                return retVal;
            }
        }
        public enum CustomCommands
        {
            /// <summary>
            /// The command value that ProxyService.OnCustomCommand checks for.
            /// </summary>
            NewSettingsWeb = 128
        }
    }
}
