/*
 * Hosts AssistantRemote as a Windows service. The constructor prepares an IPC server channel named
 * AssistantServiceChannel that only local Administrators may use. OnStart publishes the remote
 * object and registers a client channel for outgoing calls, then starts ServicesChecker, and
 * OnStop undoes these steps.
 */
using System.ComponentModel;
using System.ServiceProcess;
using SelviVex.Win.Ipc;
using System.Runtime.Remoting.Channels.Ipc;
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting;
using System.Security.Principal;

namespace SelviVex.Win.Assistant
{
	class AssistantService : ServiceBase
	{
		IpcServerChannel _serverCh;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The client channel is what lets AssistantRemote reach ConnMgrChannel.
		/// </summary>
		IpcClientChannel _clientCh = new IpcClientChannel("ipc client", new BinaryClientFormatterSinkProvider());

		public AssistantService()
		{
			this.InitializeComponent();
			IDictionary properties = new Hashtable();
			// The group is found by its well-known SID and then translated, so the account name
			// matches the system's language.
			properties.Add("authorizedGroup", new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null).Translate(typeof(NTAccount)).Value);
			properties.Add("portName", "AssistantServiceChannel");
			properties.Add("exclusiveAddressUse", "false");
			_serverCh = new IpcServerChannel(properties, null);
		}

		protected override void OnStart(string[] args)
		{
			ChannelServices.RegisterChannel(_serverCh, false);
			// Singleton mode makes every caller share one AssistantRemote, including its static
			// log path.
			RemotingConfiguration.RegisterWellKnownServiceType(
				typeof(AssistantRemote), "RemoteObject", WellKnownObjectMode.Singleton);
			ChannelServices.RegisterChannel(_clientCh, false);
			ServicesChecker.Instance.Start();
		}

		protected override void OnStop()
		{
			ServicesChecker.Instance.Stop();
			ChannelServices.UnregisterChannel(_serverCh);
			ChannelServices.UnregisterChannel(_clientCh);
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
			this.components = new System.ComponentModel.Container();
			this.ServiceName = "AssistantService";
		}

	}
}
