/*
 * Runs as a Windows service that starts the connection manager, the upgrade notifier and the IPC
 * remoting endpoint, and shuts them down in OnStop. OnStart exposes ConnMgrRemote under the URI
 * "RemoteObject" on the "ConnMgrChannel" port. When the listener thread ends, the ThreadStoped
 * handler asks the service to stop, which leads to OnStop. Any failure during start is logged and
 * then rethrown.
 */
namespace SelviVex.Win.ConnMgr
{
    using System;
    using System.ServiceProcess;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Channels;
    using System.Runtime.Remoting.Channels.Ipc;
    using SelviVex.Diagnostics;
    
    internal class ConnectionManagerService : ServiceBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The channels only become active once registered in OnStart; this name is the IPC port
        /// that other local services connect to.
        /// </summary>
        private IpcServerChannel _servercCh = new IpcServerChannel("ConnMgrChannel");
        /// <summary>
        /// The client channel, with a binary formatter, lets code in this process call remoting
        /// objects exposed by other local services.
        /// </summary>
        private IpcClientChannel _clientCh = new IpcClientChannel("ipc client", new BinaryClientFormatterSinkProvider());

        public ConnectionManagerService()
        {
            InitializeComponent();
        }

        #region Service Routines
        // OnStart(): Method to handle Start event for the service.
        //  Each time the service receives a Start command from the Service 
        //  Control Manager it executes this method. It starts the execution 
        //  of the service triggering threads, creating timers or reading 
        //  configurations.
        protected override void OnStart(string[] args)
        {
            try
            {
                // The handler is attached before Start, so a listener thread that ends immediately
                // still triggers a service stop.
                ConnectionManager.Instance.ThreadStoped += new EventHandler(ConnectionManager_ThreadStoped);
                ConnectionManager.Instance.Start();

                // Upgrade notification
                UpgradeNotifier.Instance.ConnectionManager = ConnectionManager.Instance;
                UpgradeNotifier.Instance.Start();

                // Start communication with Other local services    
                ChannelServices.RegisterChannel(_servercCh, false);
                // Singleton mode means every remote command from every service reaches the same
                // ConnMgrRemote object.
                RemotingConfiguration.RegisterWellKnownServiceType(typeof(ConnMgrRemote), "RemoteObject", WellKnownObjectMode.Singleton);
                ChannelServices.RegisterChannel(_clientCh, false);
            }
            catch (Exception e)
            {
                Logger.Instance.Publish(Priority.Error, DateTime.UtcNow, "Win.ConnMgr", e, false, true);
                // Rethrowing after logging keeps the original stack and makes the Service Control
                // Manager treat the start as failed.
                throw;
            }
        }

        private void ConnectionManager_ThreadStoped(object sender, EventArgs e)
        {
            // Raised on the listener thread itself, which OnStop joins: the stop runs on another thread.
            System.Threading.ThreadPool.QueueUserWorkItem(delegate { this.Stop(); });
        }
        
        
        // OnStop(): Method to handle Stop event for the service.
        //  Each time the service receives a Stop command from the Service 
        //  Control Manager it executes this method. It frees resources taken 
        //  by the service (e.g. triggering threads, timers) and the configuration data. 
        protected override void OnStop()
        {
            // Stopping the listener raises ThreadStoped on its own thread; called from here, that
            // handler must not run OnStop a second time there (it would interrupt and join itself).
            ConnectionManager.Instance.ThreadStoped -= new EventHandler(ConnectionManager_ThreadStoped);
            // This runs after the handler is removed, so stopping the listener here does not queue
            // a second Stop.
            ConnectionManager.Instance.Stop();

            // Upgrade notification
            UpgradeNotifier.Instance.Stop();
                    
            // Terminate communication service with Other local Services
            ChannelServices.UnregisterChannel(_clientCh);
            // Unregistering frees both channel names, so a later start in the same process can
            // register them again without a duplicate-name error.
            ChannelServices.UnregisterChannel(_servercCh);
            
        }
        #endregion

        #region Clean-up code
        protected override void Dispose( bool disposing)
        {
            // Components are released only on explicit disposal, not when called from a finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion
        
        #region Install & Initialization
        /// <summary>
        /// The ServiceName set here must equal the name in ProjectInstaller, or the installed
        /// service would not match this class.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "ConnectionManagerService";
        }
        #endregion
    }
}
