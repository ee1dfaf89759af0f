/*
 * Hosts the proxy as a Windows service. OnStart points a file watcher at the folder holding the
 * proxy settings file and starts the ProxyServer singleton, and OnStop stops and disposes it. A
 * write to or creation of a .bin file in that folder restarts the listeners from the new settings,
 * and custom command 128 replaces the singleton with a freshly started server.
 */
using System.IO;
using System.ServiceProcess;
using SelviVex.Diagnostics;

namespace SelviVex.Win.ProxyServer
{
    class ProxyService : ServiceBase
    {
        /// <summary>
        /// Set while a settings command is handled, so a second command arriving meanwhile is
        /// ignored.
        /// </summary>
        bool _externalRestarting = false;
        FileSystemWatcher fileSystemWatcher;
        
        private System.ComponentModel.IContainer components = null;

        public ProxyService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            // The watcher filters on *.bin, so any .bin file written in this folder, not only the
            // settings file, triggers a restart.
            this.fileSystemWatcher.Path = Path.GetDirectoryName(Util.ProxySettingsLocation);
            this.fileSystemWatcher.Changed += this.fileSystemWatcher_Changed;
            this.fileSystemWatcher.Created += this.fileSystemWatcher_Changed;

            // Settings are upgraded before Start reads them.
            SelviVex.Win.ProxyServer.Properties.Settings.Default.Upgrade();

            ProxyServer.Instance.Start();    
        }

        void fileSystemWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            try
            {
                // Events stay off during the restart so the several notifications one save can
                // raise do not cause overlapping restarts; the finally block turns them back on
                // even if Restart throws.
                fileSystemWatcher.EnableRaisingEvents = false;
                Logger.Instance.Publish(
                    Priority.Information, TimeClient.Instance.DateTimeUtcNow, "Win.Proxy",
                    "Proxy settings changed, server restarting listeners",
                    string.Empty);
                ProxyServer.Instance.Restart();
            }
            finally
            {
                fileSystemWatcher.EnableRaisingEvents = true;
            }
        }

        protected override void OnCustomCommand(int command)
        {
            base.OnCustomCommand(command);
            // Custom service commands use values 128 to 255, and 128 is the one this service
            // handles.
            if (command == (int)Util.CustomCommands.NewSettingsWeb)
            {
                if (!this._externalRestarting)
                {
                    this._externalRestarting = true;
                    // NewInstance stops the old server before returning a new one, which is
                    // started here.
                    ProxyServer.NewInstance.Start();
                    this._externalRestarting = false;
                }
            }
        }

        protected override void OnStop()
        {
            // Dispose after Stop clears the singleton, so any later Instance access creates a new,
            // unstarted server.
            ProxyServer.Instance.Stop();
            ProxyServer.Instance.Dispose();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fileSystemWatcher = new FileSystemWatcher();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).BeginInit();
            
            this.fileSystemWatcher.EnableRaisingEvents = true;
            this.fileSystemWatcher.Filter = "*.bin";
            this.fileSystemWatcher.NotifyFilter = NotifyFilters.LastWrite;

            this.ServiceName = "ProxyService";
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).EndInit();
        }
        #endregion
    }
}
