using System;
using SelviVex.Win.Ipc;

namespace SelviVex.Win.Trends
{
    /// <summary>
    /// The object the trends service publishes on its IPC channel (ipc://TrendsServiceChannel/RemoteObject) for
    /// ConnMgr: "RequestData" (HMI time, minutes) gives the trends of those last minutes, "AccumErrorHistogram" the
    /// accumulated error histograms, "RequestChargesMWH" the MWh of the last heat's charges (each as message bytes);
    /// "ResetCustomHistogram" clears the custom histogram. The shell argument selects nothing: one regulator is read.
    /// </summary>
    public class TredsReaderRemote : MarshalByRefObject, IRemoteObj
    {
        public void Execute(string command)
        {
            Execute(command, new object[] { });
        }

        public void Execute(string command, params object[] args)
        {
            if (command == "ResetCustomHistogram")
                TrendsReader.Instance.ErrorModel.ResetCustom();
        }

        public object Query(string command)
        {
            return Query(command, new object[] { });
        }

        public object Query(string command, params object[] args)
        {
            switch (command)
            {
                case "RequestData":
                    return TrendsReader.Instance.GetTrends((DateTime)args[0], Convert.ToInt32(args[1]));
                case "AccumErrorHistogram":
                    return TrendsReader.Instance.ErrorModel.BinModel;
                case "RequestChargesMWH":
                    return TrendsReader.Instance.ChargeMwh.LastHeatChargesMwhBin;
            }
            return null;
        }

        /// <summary>The object lives as long as the service.</summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
