using System;
using System.Collections.Generic;
using System.Threading;
using Kernel.Message;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Loads a heat's two-second log into TwoSecondHeatSheetModel.Instance, reporting its status
    /// and progress through events, and steps the model to the previous, next or a given heat.
    /// </summary>
    public sealed class TwoSecondHeatSheetHelper
    {
        private static readonly TwoSecondHeatSheetHelper _instance = new TwoSecondHeatSheetHelper();

        public static TwoSecondHeatSheetHelper Instance { get { return _instance; } }

        public event EventHandler TwoSecondHeatSheetDataReady;
        public event EventHandler TwoSecondHeatSheetDataUpdate;
        public event EventHandler LoadTwoSecondsChartCompleted;

        public string CurrentStatus { get; private set; }
        public int CurrentProgress { get; private set; }

        /// <summary>Heat number and end time (UTC) of the heat the model holds.</summary>
        public long CurrentHeatId { get { return TwoSecondHeatSheetModel.Instance.HeatNumber; } }
        public DateTime CurrentHeatTimeFinished { get { return TwoSecondHeatSheetModel.Instance.HeatEndTime; } }

        /// <summary>True while CallLoadTwoSecondsChart loads a heat.</summary>
        public bool IsBusy { get; private set; }

        /// <summary>
        /// Heat-sheet composites the loaded heat was chosen from.
        /// </summary>
        public List<Composite> HeatSheets { get; set; }

        private TwoSecondHeatSheetHelper()
        {
            CurrentStatus = String.Empty;
            HeatSheets = new List<Composite>();
        }

        private void Update(string status, int progress)
        {
            CurrentStatus = status;
            CurrentProgress = progress;
            var handler = TwoSecondHeatSheetDataUpdate;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fills the shared model with the two-second log of the given heat sheet and raises
        /// TwoSecondHeatSheetDataReady. Returns false when there is no heat sheet.
        /// </summary>
        public bool LoadHeatSheet(Composite heatSheet)
        {
            return LoadHeatSheet(heatSheet, true);
        }

        private bool LoadHeatSheet(Composite heatSheet, bool loadLogs)
        {
            if (heatSheet == null)
                return false;

            var heat = new HeatSheet(heatSheet);
            DateTime end = heat.EndTime > heat.StartTime ? heat.EndTime : TimeClient.Instance.DateTimeUtcNow;
            TwoSecondHeatSheetModel model = TwoSecondHeatSheetModel.Instance;

            Update("Loading heat " + heat.HeatNumber, 0);
            model.ClearSeries();
            model.HeatNumber = heat.HeatNumber;
            model.HeatStartTime = heat.StartTime;
            model.HeatEndTime = end;
            model.HeatTime = (float)(end - heat.StartTime).TotalMinutes;

            if (loadLogs)
            {
                List<Composite> heatLogs = WebClient.Instance.GetHeatLogPackages(heat.StartTime, end, false);
                Update("Decoding " + heatLogs.Count + " packages", 50);
                model.LoadHeatLog(heatLogs);
                model.ProcessHeatLogs();
            }
            Update("Ready", 100);

            var handler = TwoSecondHeatSheetDataReady;
            if (handler != null)
                handler(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Loads the heat before the one the model holds; loadLogs false moves only the heat data.
        /// </summary>
        public bool PreviousHeatSheet(bool loadLogs)
        {
            return LoadHeatSheet(WebClient.Instance.LoadHeatSheet(TwoSecondHeatSheetModel.Instance.HeatStartTime, false, false), loadLogs);
        }

        /// <summary>
        /// Loads the heat after the one the model holds; loadLogs false moves only the heat data.
        /// </summary>
        public bool NextHeatSheet(bool loadLogs)
        {
            return LoadHeatSheet(WebClient.Instance.LoadHeatSheet(TwoSecondHeatSheetModel.Instance.HeatStartTime, false, true), loadLogs);
        }

        public bool MoveToSpecificHeat(long heatNumber)
        {
            return LoadHeatSheet(WebClient.Instance.LoadHeatSheet(heatNumber, false));
        }

        /// <summary>
        /// Loads the given heat on a worker thread and raises LoadTwoSecondsChartCompleted when
        /// done, whether or not it was found.
        /// </summary>
        public void CallLoadTwoSecondsChart(long heatNumber, DateTime utcStartTime, int shellNumber)
        {
            IsBusy = true;
            var worker = new Thread(() =>
            {
                try
                {
                    Composite heatSheet = shellNumber > 0
                        ? WebClient.Instance.LoadHeatSheet(heatNumber, false, (SelviVex.Model.TrackingShell)shellNumber)
                        : WebClient.Instance.LoadHeatSheet(heatNumber, utcStartTime, false);
                    if (heatSheet != null)
                        HeatSheets = new List<Composite> { heatSheet };
                    LoadHeatSheet(heatSheet);
                }
                catch (Exception ex)
                {
                    Update(ex.Message, 0);
                }
                finally
                {
                    IsBusy = false;
                    var handler = LoadTwoSecondsChartCompleted;
                    if (handler != null)
                        handler(this, EventArgs.Empty);
                }
            });
            worker.IsBackground = true;
            worker.Start();
        }
    }
}
