using System.ServiceProcess;

namespace SelviVex.Win.ProxyServer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        { 
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new ProxyService()
			};
            // Blocks until the service stops. The process is meant to be started by the service
            // control manager.
            ServiceBase.Run(ServicesToRun);
        } // Main
    } // Program
} // namespace SelviVex.Win.ProxyServer
