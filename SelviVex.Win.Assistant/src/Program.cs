/*
 * Entry point that hands AssistantService to the Windows service control manager.
 */
using System.ServiceProcess;
using System.Timers;

namespace SelviVex.Win.Assistant
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		static void Main()
		{
            ServiceBase[] servicesToRun = new ServiceBase[] { new AssistantService()};
			ServiceBase.Run(servicesToRun);
		}
	}
}
