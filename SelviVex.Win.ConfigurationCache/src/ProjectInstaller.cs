/*
 * Installs the service: the RunInstaller attribute lets installer tools find this class, which
 * registers a process installer and a service installer.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace SelviVex.Win.ConfigurationCache
{
    /// <summary>
    /// Represents the ProjectInstaller used to install Binary
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private IContainer components;

        /// <summary>
        /// Constructor for the ProjectInstaller.
        /// </summary>
        public ProjectInstaller()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ServiceProcessInstaller serviceProcessInstaller;
        ServiceInstaller serviceInstaller;
        /// <summary>
        /// Sets the service to run as LocalSystem, so no user name or password is given, and to
        /// start automatically, under the same ServiceName that ConfigurationCacheService assigns
        /// itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceProcessInstaller = new ServiceProcessInstaller();
            this.serviceInstaller = new ServiceInstaller();
            // 
            // serviceProcessInstaller
            // 
            this.serviceProcessInstaller.Account = ServiceAccount.LocalSystem;
            this.serviceProcessInstaller.Password = null;
            this.serviceProcessInstaller.Username = null;
            // 
            // serviceInstaller
            // 
            this.serviceInstaller.Description = "Manages connections from QNX and their configuration cache.";
            this.serviceInstaller.DisplayName = "SelviFen PX3 Configuration Cache";
            this.serviceInstaller.ServiceName = "ConfigurationCacheService";
            this.serviceInstaller.StartType = ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new Installer[] {
            this.serviceProcessInstaller,
            this.serviceInstaller});
        }

    }
}
