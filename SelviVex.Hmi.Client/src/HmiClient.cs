using System;
using System.IO;
using SelviVex.Hmi.Client.Properties;

namespace SelviVex.Hmi.Client
{
    /// <summary>
    /// Entry point of the regulator link for every screen: the client in use (online or offline)
    /// and the connection settings, which are saved as soon as they are set.
    /// </summary>
    public static class HmiClient
    {
        /// <summary>Handles one received (or locally built) message on a pool thread.</summary>
        public delegate void MessageProcessor(MessageReceivedEventArgs e);

        private static BaseHmiClient _instance = new ConnectedHmiClient();

        /// <summary>The client in use: the online client until SwitchMode puts another in its place.</summary>
        public static BaseHmiClient Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Puts another client (the offline one) in place of the current one, which is disconnected.
        /// </summary>
        public static void SwitchMode(BaseHmiClient client)
        {
            BaseHmiClient old = _instance;
            _instance = client;
            if (old != null && !ReferenceEquals(old, client))
                old.Disconnect();
        }

        public static bool IsOnLineMode
        {
            get { return !_instance.IsOffLineMode; }
        }

        /// <summary>Where configuration archives are expanded (one folder per HMI process); ends with a separator.</summary>
        public static string DefaultTmpDir
        {
            get { return Path.Combine(Path.GetTempPath(), "SelviVexHmi-" + System.Diagnostics.Process.GetCurrentProcess().Id) + Path.DirectorySeparatorChar; }
        }

        public static string RegulatorHost
        {
            get { return Settings.Default.RegulatorHost; }
            set { Settings.Default.RegulatorHost = value; Settings.Default.Save(); }
        }

        public static int RegulatorPort
        {
            get { return Settings.Default.RegulatorPort; }
            set { Settings.Default.RegulatorPort = value; Settings.Default.Save(); }
        }

        public static int RegulatorModbusPort
        {
            get { return Settings.Default.RegulatorModbusPort; }
            set { Settings.Default.RegulatorModbusPort = value; Settings.Default.Save(); }
        }

        public static string ConnectionName
        {
            get { return Settings.Default.ConnectionName; }
            set { Settings.Default.ConnectionName = value; Settings.Default.Save(); }
        }

        /// <summary>Whether the connection dialog is shown at the next start.</summary>
        public static bool ConnSettingsNextTime
        {
            get { return Settings.Default.ConnSettingsNextTime; }
            set { Settings.Default.ConnSettingsNextTime = value; Settings.Default.Save(); }
        }

        public static string LastUser
        {
            get { return Settings.Default.LastUser; }
            set { Settings.Default.LastUser = value; Settings.Default.Save(); }
        }

        public static int Offline_ProductType
        {
            get { return Settings.Default.Offline_ProductType; }
            set { Settings.Default.Offline_ProductType = value; Settings.Default.Save(); }
        }

        public static string Offline_ModbusHostIP
        {
            get { return Settings.Default.Offline_ModbusHostIP; }
            set { Settings.Default.Offline_ModbusHostIP = value; Settings.Default.Save(); }
        }

        public static int Offline_ModbusPort
        {
            get { return Settings.Default.Offline_ModbusPort; }
            set { Settings.Default.Offline_ModbusPort = value; Settings.Default.Save(); }
        }

        public static string Offline_WebServerIP
        {
            get { return Settings.Default.Offline_WebServerIP; }
            set { Settings.Default.Offline_WebServerIP = value; Settings.Default.Save(); }
        }

        public static bool Offline_UseModbus
        {
            get { return Settings.Default.Offline_UseModbus; }
            set { Settings.Default.Offline_UseModbus = value; Settings.Default.Save(); }
        }

        public static bool Offline_UseWebServer
        {
            get { return Settings.Default.Offline_UseWebServer; }
            set { Settings.Default.Offline_UseWebServer = value; Settings.Default.Save(); }
        }

        public static string Offline_ConfigurationFile
        {
            get { return Settings.Default.Offline_ConfigurationFile; }
            set { Settings.Default.Offline_ConfigurationFile = value; Settings.Default.Save(); }
        }
    }
}
