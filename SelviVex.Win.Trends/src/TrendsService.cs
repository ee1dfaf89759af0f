/*
 * Windows service that first applies optional command-line overrides to the saved settings, then
 * publishes a remoting object over a named IPC channel, and finally configures and starts the
 * shared trends reader. Stopping reverses this: the reader stops first, then the channel is
 * unregistered. The channel instance is created with the service, so the object that OnStart
 * registers is the same one that OnStop removes.
 */
using System;
using System.ServiceProcess;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using SelviVex.Diagnostics;

namespace SelviVex.Win.Trends
{
    /// <summary>
    /// Службы для запуска чтения архива трендов
    /// </summary>
    internal class TrendsService : ServiceBase
    {
        private System.ComponentModel.IContainer components = null;
        IpcServerChannel _ipcCh= new IpcServerChannel("TrendsServiceChannel");

        public TrendsService()
        {
            InitializeComponent();
            try
            {
                // Carries stored settings into the current settings location; any failure is
                // ignored so the service can still be created.
                Properties.Settings.Default.Upgrade();
            }
            catch { }
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                // Settings are changed and saved only when arguments are passed; otherwise the
                // stored values are used as they are.
                if (args != null && args.Length > 0)
                {
                    int ind = Array.IndexOf<string>(args, "-h");
                    if (ind >= 0)
                    {
                        // The value is the argument after the flag; a flag given last has no value
                        // and is ignored.
                        ind++;
                        if (ind < args.Length)
                            Properties.Settings.Default.RegulatorHost = args[ind];
                    }
                    ind = Array.IndexOf<string>(args, "-p");
                    if (ind >= 0)
                    {
                        ind++;
                        int temp;
                        // A value that does not parse keeps the stored port, for example "-p abc".
                        if (ind < args.Length && int.TryParse(args[ind], out temp))
                            Properties.Settings.Default.RegulatorPort = temp;
                    }
                    ind = Array.IndexOf<string>(args, "-mp");
                    if (ind >= 0)
                    {
                        ind++;
                        int temp;
                        if (ind < args.Length && int.TryParse(args[ind], out temp))
                            Properties.Settings.Default.RegulatorModbusPort = temp;
                    }
                    // If both flags are given, "-trace" wins, because "-notrace" is only checked
                    // when "-trace" is absent.
                    ind = Array.IndexOf<string>(args, "-trace");
                    if (ind >= 0)
                    {
                        Properties.Settings.Default.Trace = true;
                    }
                    else
                    {
                        ind = Array.IndexOf<string>(args, "-notrace");
                        if (ind >= 0) Properties.Settings.Default.Trace = false;
                    }
                    // Saving makes the overrides apply to later starts without arguments.
                    Properties.Settings.Default.Save();
                }
                // The channel must be registered before clients can reach "RemoteObject";
                // Singleton mode serves every call from one server object.
                ChannelServices.RegisterChannel(_ipcCh, false);
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(TredsReaderRemote), "RemoteObject", WellKnownObjectMode.Singleton);
                // Diagnostics flags are set before Start so they apply from the reader's first
                // work.
                TrendsReader.Instance.DiagnosticsTrace = Properties.Settings.Default.Trace;
                TrendsReader.Instance.DiagnosticsDebug = Properties.Settings.Default.Debug;
                TrendsReader.Instance.Start();
            }
            catch (Exception ex)
            {
                // Logs the failure and archives the log at once, then rethrows so the service
                // start is reported as failed.
                Logger.Instance.Publish(Priority.Fatal, DateTime.UtcNow, "Win.Trends", ex, false, true);
                Logger.Instance.ArchiveNow(false);
                throw;
            }
        }

        protected override void OnStop()
        {
            TrendsReader.Instance.Stop();
            ChannelServices.UnregisterChannel(_ipcCh);
        }

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Вставка кода инициализции компонента
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "TrendsService";
        }

        #endregion
    }
}
