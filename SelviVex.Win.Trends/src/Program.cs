using System.ServiceProcess;

namespace SelviVex.Win.Trends
{
    static class Program
    {
        /// <summary>
        /// The main entry point: runs the trends service.
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new ServiceBase[] { new TrendsService() });
        }
    }
}
