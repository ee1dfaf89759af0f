using System;
using System.ComponentModel;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.LogPackage;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Loads a heat sheet from the web services in the background: RequestPreview is raised first (a
    /// listener may cancel), HeatSheetLoaded when it is done, with the heat sheet Composite as the
    /// response's result (null when none was found or the server is not connected).
    /// </summary>
    public class HeatSheetLoader
    {
        private readonly BackgroundWorker _worker = new BackgroundWorker();

        public event ResponseLoadedHandler HeatSheetLoaded;
        public event RequestPreviewHandler RequestPreview;

        public HeatSheetLoader()
        {
            _worker.WorkerSupportsCancellation = true;
            _worker.DoWork += Worker_DoWork;
            _worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
        }

        /// <summary>Loads the heat sheet of a heat number.</summary>
        public void RequestHeatSheet(long heatId, bool useUDF)
        {
            LoaderRequest request = new LoaderRequest(_worker);
            request.Parameters["heatId"] = heatId;
            request.Parameters["useUDF"] = useUDF;
            Start(request);
        }

        /// <summary>Loads the heat sheet next to (nextHeat) or before a UTC time.</summary>
        public void RequestHeatSheet(DateTime utcTime, bool nextHeat, bool useUDF)
        {
            LoaderRequest request = new LoaderRequest(_worker);
            request.Parameters["time"] = utcTime;
            request.Parameters["nextHeat"] = nextHeat;
            request.Parameters["useUDF"] = useUDF;
            Start(request);
        }

        /// <summary>Loads the newest heat sheet (the one before now).</summary>
        public void RequestLatestHeatSheet(bool useUDF)
        {
            RequestHeatSheet(DateTime.UtcNow, false, useUDF);
        }

        private void Start(LoaderRequest request)
        {
            if (RequestPreview != null)
            {
                LoaderRequestEventArg args = new LoaderRequestEventArg(request);
                RequestPreview(this, args);
                if (args.Cancel)
                    return;
            }
            request.DoRequest();
        }

        private static void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            LoaderRequest request = (LoaderRequest)e.Argument;
            Composite heatSheet = null;
            if (WebClient.Instance.Connected)
            {
                bool useUDF = (bool)request.Parameters["useUDF"];
                if (request.Parameters.ContainsKey("heatId") && request.Parameters.ContainsKey("time"))
                    heatSheet = WebClient.Instance.LoadHeatSheet((long)request.Parameters["heatId"], (DateTime)request.Parameters["time"], useUDF);
                else if (request.Parameters.ContainsKey("heatId"))
                    heatSheet = WebClient.Instance.LoadHeatSheet((long)request.Parameters["heatId"], useUDF);
                else
                    heatSheet = WebClient.Instance.LoadHeatSheet((DateTime)request.Parameters["time"], useUDF, (bool)request.Parameters["nextHeat"]);
            }
            e.Result = new LoaderResponse(request, heatSheet);
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
                return;
            // A failed load is answered like a heat that was not found: a response without result.
            IResponse response = e.Error == null ? (IResponse)e.Result : new LoaderResponse(null);
            if (HeatSheetLoaded != null)
                HeatSheetLoaded(this, new LoaderResponseEvenArg(response));
        }

        /// <summary>Loads the heat sheet of a heat number that started at a UTC time.</summary>
        public void RequestHeatSheet(long heatId, DateTime utcStartTime, bool useUDF)
        {
            LoaderRequest request = new LoaderRequest(_worker);
            request.Parameters["heatId"] = heatId;
            request.Parameters["time"] = utcStartTime;
            request.Parameters["useUDF"] = useUDF;
            Start(request);
        }

        /// <summary>
        /// The log package of a heat: its log packages from the web services joined into one (the last one
        /// first, the earlier ones attached in turn); null when there are none.
        /// </summary>
        public static SelviVex.LogPackage.LogPackage GetLogPackage(HeatSheet heatSheet)
        {
            var packages = WebClient.Instance.GetHeatLogPackages(heatSheet.StartTime, heatSheet.EndTime);
            if (packages == null || packages.Count == 0)
                return null;
            int identifier = packages.Count - 1;
            var builder = new LogPackageBuilder(new SelviVex.LogPackage.LogPackage(packages[identifier], "RegStatus.RegulationMode", "RegStatus.ExtMultiplier", "RegStatus.IntMultiplier"));
            for (identifier--; identifier >= 0; identifier--)
                builder.Attach(new SelviVex.LogPackage.LogPackage(packages[identifier], "RegStatus.RegulationMode", "RegStatus.ExtMultiplier", "RegStatus.IntMultiplier").RawData);
            return (SelviVex.LogPackage.LogPackage)builder.ToPackage();
        }
    }
}
