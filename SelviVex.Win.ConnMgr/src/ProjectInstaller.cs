/*
 * Registers the executable as an automatically started service running under LocalSystem whenever
 * an install tool processes this assembly, which RunInstaller(true) makes it do. The service name
 * matches the one ConnectionManagerService assigns itself.
 */
namespace SelviVex.Win.ConnMgr
{
    using System.Configuration.Install;
    using System.ServiceProcess;

    [System.ComponentModel.RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private System.ComponentModel.IContainer components = null;

        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller;
        private System.ServiceProcess.ServiceInstaller serviceInstaller;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            serviceProcessInstaller = new ServiceProcessInstaller();
            serviceInstaller = new ServiceInstaller();

            // 
            // serviceProcessInstaller
            // 
            serviceProcessInstaller.Account = ServiceAccount.LocalSystem;
            serviceProcessInstaller.Password = null;
            serviceProcessInstaller.Username = null;

            // 
            // serviceInstaller
            // 
            serviceInstaller.Description = "Manages connections from HMIs and their messaging with local services.";
            serviceInstaller.DisplayName = "SelviFen PX3 Connection Manager";
            serviceInstaller.ServiceName = "ConnectionManagerService";
            serviceInstaller.StartType = ServiceStartMode.Automatic;

            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new Installer[] {
                this.serviceProcessInstaller, this.serviceInstaller});            
        }
    }
}
