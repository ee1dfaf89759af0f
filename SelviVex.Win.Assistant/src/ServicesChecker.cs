/*
 * Polls every 30 seconds and starts any service whose display name contains the checked substring
 * but is not running. It also reports those services, plus IISADMIN, for the GetServicesInfo
 * query. The single shared instance is started and stopped by AssistantService.
 */
using System;
using System.Timers;
using System.ServiceProcess;
using System.Security;
using System.Collections.Generic;
using ServiceController = SelviVex.Stubs.Windows.ServiceController;

namespace SelviVex.Win.Assistant
{
	public class ServicesChecker
	{
		private static ServicesChecker _instance = new ServicesChecker();
		private System.Timers.Timer _timer;

		public static ServicesChecker Instance
		{
			get { return _instance; }
		}

		private ServicesChecker()
		{
			// The interval is 30 seconds, and the timer repeats until Stop is called.
			_timer = new System.Timers.Timer(30000);
			_timer.Elapsed += new ElapsedEventHandler(CheckServices);
		}
		private void CheckServices(object sender, ElapsedEventArgs e)
		{
			ServiceController[] services = ServiceController.GetServices();
			foreach (ServiceController service in services)
			{
				try
				{
					// Each start waits up to 30 seconds, so one pass can take well over the timer
					// interval. An error on one service is ignored and the loop moves on to the
					// next.
					if (service.DisplayName.Contains("SelviFen P") &&
						service.Status != ServiceControllerStatus.Running)
					{
						service.Start();
						service.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 30));
					}
				}
				catch (Exception)
				{ }
			}
		}
		public void Start()
		{
			_timer.Start();
		}

		public void Stop()
		{
			_timer.Stop();
		}

		public string[] GetServicesInfo()
		{
			ServiceController[] services = ServiceController.GetServices();
			List<string> resultList = new List<string>();
			foreach (ServiceController service in services)
			{
				try
				{
					if (service.DisplayName.Contains("SelviFen P") ||
						service.ServiceName == "IISADMIN")
					{
						// Each entry has the form "Service: <display name>, Status: Running",
						// using the enum member name.
						string toAdd = string.Format("Service: {0}, Status: {1}", service.DisplayName,
							Enum.GetName(typeof(ServiceControllerStatus), service.Status));
						resultList.Add(toAdd);
					}
				}
				catch
				{ }
			}
			return resultList.ToArray();
		}
	}
}
