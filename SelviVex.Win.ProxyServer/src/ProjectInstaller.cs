using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace SelviVex.Win.ProxyServer
{
    /// <summary>
    /// Handles installing the proxy service.
    /// </summary>
    [RunInstaller(true)]
    public partial class ProjectInstaller : System.Configuration.Install.Installer
    {
        /// <summary>
        /// Constructs the installer.
        /// </summary>
        public ProjectInstaller()
        {
            // The designer sets up a LocalSystem service named "ProxyService" that starts
            // automatically.
            InitializeComponent();
        }
    }
}
