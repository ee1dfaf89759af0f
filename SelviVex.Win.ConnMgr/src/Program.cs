using System.ServiceProcess;

namespace SelviVex.Win.ConnMgr
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] { new ConnectionManagerService() };
            // Hands control to the Service Control Manager and returns only after the service has
            // stopped.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
