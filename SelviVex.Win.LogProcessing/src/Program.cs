using System.ServiceProcess;

namespace SelviVex.Win.LogProcessing
{
    static class Program
    {
        /// <summary>
        /// The main entry point: runs the log processing service.
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new ServiceBase[] { new LogProcessingService() });
        }
    }
}
