/*
 * Lets the installer tools register the program as an automatic-start service running as
 * LocalSystem. ServiceName must match the name set in AssistantService.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using SelviVex.Win.Ipc;

namespace SelviVex.Win.Assistant
{
	[RunInstaller(true)]
	public class ProjectInstaller:Installer
	{

        private System.ServiceProcess.ServiceInstaller serviceInstaller;
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller;

		private System.ComponentModel.IContainer components;

		public ProjectInstaller()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.serviceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
			this.serviceInstaller = new System.ServiceProcess.ServiceInstaller();
			// 
			// serviceProcessInstaller
			// 
			this.serviceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
			this.serviceProcessInstaller.Password = null;
			this.serviceProcessInstaller.Username = null;
			// 
			// serviceInstaller
			// 
			this.serviceInstaller.Description = "Installs, updates and monitors SelviFen windows/web services";
			this.serviceInstaller.DisplayName = "SelviFen PX3 Assistant";
			this.serviceInstaller.ServiceName = "AssistantService";
			this.serviceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
			// 
			// ProjectInstaller
			// 
			this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceProcessInstaller,
            this.serviceInstaller});

		}

	}
}
