/*
 * Entry point that hands a single ConfigurationCacheService to ServiceBase.Run, which blocks while
 * the service control manager drives the service.
 */
using System.ServiceProcess;

namespace SelviVex.Win.ConfigurationCache
{
    static class Program
    {
        /// <summary>
        /// Point de entrada principal para o aplicativo.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new ConfigurationCacheService() 
			};
            ServiceBase.Run(ServicesToRun);
        }
    }
}
