using System;
using System.Linq;
using Kernel.Message;
using SelviVex.Data.DataAccess;
using SelviVex.Data.Entities;
using SelviVex.Data.Services;
using SelviVex.Model;
using System.Diagnostics;

namespace SelviVex.Win.LogProcessing.Processors
{
    /// <summary>
    /// Base class for MVA short circuit processor algorithms
    /// </summary>
    public abstract class BaseMVAscProcessor : BaseProcessor
    {
        #region Fields

        /// <summary>
        /// Stores a local copy of the configuration cache singleton.
        /// Good practice to use different cache objects for each processor
        /// as entities are not thread safe.
        /// </summary>
        protected ConfigurationCache _cache;

        /// <summary>
        /// Stores the logs repository for time-ordered data logging, such as voltage and
        /// current logs.
        /// </summary>
        protected ILogsRepository _heatLogs;

        /// <summary>
        /// Stores the repository with heat sheet data, used for common heat properties
        /// and information for the algorithms.
        /// </summary>
        protected IHeatSheetRepository _heatSheets;

        /// <summary>
        /// Stores the repository to post new results to, so they're available for the
        /// specific widgets displaying graphical data on the web.
        /// </summary>
        protected IPrimarySCRepository _primarySC;

        #endregion

        #region Properties

        /// <summary>
        /// Indicates the kind of target processing algorithm
        /// </summary>
        public abstract PrimarySCMethod Method { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// Prevents creating the processor without a configuration cache.
        /// </summary>
        private BaseMVAscProcessor()
        {
        }

        /// <summary>
        /// Returns a new instance of the mva shortcircuit processor
        /// </summary>
        /// <param name="cache">A copy of the application entities cache</param>
        /// <param name="basePath">The base directory of the data files</param>
        protected BaseMVAscProcessor(ConfigurationCache cache, string basePath)
        {
            // Both constructors build the same three repositories under one data directory; this
            // one takes the directory directly, the other reads it from GeneralSettings.
            this._cache = cache;

            string twoSecLogsPath = basePath + @"\TwoSecLogs";
            string heatSheetPath = basePath + @"\HeatSheets";
            string mvaShrtCrctPath = basePath + @"\MVAShortCircuit";

            DataAccessContext logsContext = new DataAccessContext(new string[] { twoSecLogsPath });
            DataAccessContext heatSheetContext = new DataAccessContext(new string[] { heatSheetPath });
            DataAccessContext mvaShrtCrctContext = new DataAccessContext(new string[] { mvaShrtCrctPath });

            this._heatLogs = RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, LogRepositoryType.Heat, logsContext);
            this._heatSheets = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, heatSheetContext);
            this._primarySC = RepositoryFactory.CreatePrimarySCRepository(DataSourceType.SQLite, mvaShrtCrctContext);
        }

        /// <summary>
        /// Returns a new instance of the mva shortcircuit processor
        /// </summary>
        /// <param name="cache">A copy of the application entities cache</param>
        protected BaseMVAscProcessor(ConfigurationCache cache)
        {
            this._cache = cache;
            Composite generalSettings = null;
            try
            {
                // Only an exception triggers the fallback to GeneralSettingsModel.Model; a null
                // result is passed on to GetValue.
                generalSettings = cache.GetModel("GeneralSettings");
            }
            catch
            {
                generalSettings = GeneralSettingsModel.Model;
            }
            // System.DataDirectory is the root under which TwoSecLogs, HeatSheets and
            // MVAShortCircuit are expected.
            string basePath = Convert.ToString(KernelMessageUtils.GetValue(generalSettings, "System.DataDirectory"));

            string twoSecLogsPath = basePath + @"\TwoSecLogs";
            string heatSheetPath = basePath + @"\HeatSheets";
            string mvaShrtCrctPath = basePath + @"\MVAShortCircuit";

            DataAccessContext logsContext = new DataAccessContext(new string[] { twoSecLogsPath });
            DataAccessContext heatSheetContext = new DataAccessContext(new string[] { heatSheetPath });
            DataAccessContext mvaShrtCrctContext = new DataAccessContext(new string[] { mvaShrtCrctPath });

            this._heatLogs = RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, LogRepositoryType.Heat, logsContext);
            this._heatSheets = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, heatSheetContext);
            this._primarySC = RepositoryFactory.CreatePrimarySCRepository(DataSourceType.SQLite, mvaShrtCrctContext);
        }

        #endregion

        /// <summary>
        /// Perform validations on the heat data retrieved for calculations, before any calculation is performed
        /// </summary>
        /// <param name="heat">A data line from heat report</param>
        /// <param name="message">The specific record that fails the prefiltering guidelines.</param>
        /// <returns>True when the heat passes all the filters.</returns>
        public virtual bool PreFilterPass(DataLine heat, out string message)
        {
            // Checks run in this order and return at the first failure, so message names only the
            // first failing field. A field that does not convert throws to the caller's per-heat
            // catch.
            message = "";
            long heatId = Convert.ToInt64(heat["Id"]);
            DateTime startTime = Convert.ToDateTime(heat["StartTime"]);
            DateTime endTime = Convert.ToDateTime(heat["EndTime"]);
            double powerOn = Convert.ToDouble(heat["PowerOn"]);
            double predLoad = Convert.ToDouble(heat["PredominantLoad"]);
            bool isPartial = Convert.ToBoolean(heat["IsPartial"]);

            if (isPartial)
            {
                message = "isPartial : " + isPartial;
                return false;
            }

            // long.MaxValue, DateTime.MinValue and double.MinValue are treated as markers for a
            // missing value.
            if (heatId == long.MaxValue)
            {
                message = "heatId : " + heatId;
                return false;
            }

            if (startTime == DateTime.MinValue || endTime == DateTime.MinValue)
            {
                message = "startTime : " + startTime + ", endTime : " + endTime;
                return false;
            }

            // NaN is tested separately because it fails every comparison, so powerOn < 5.0 alone
            // would let it through; the same holds for predLoad against MinValue.
            if (double.IsNaN(powerOn) || powerOn < 5.0)
            {
                message = "powerOn : " + powerOn;
                return false;
            }

            if (double.IsNaN(predLoad) || predLoad == double.MinValue)
            {
                message = "predominantLoad : " + predLoad;
                return false;
            }

            return true;
        }

        #region Methods

        #endregion

        /// <summary>
        /// Performs the sequence of actions to be executed by an MVA Sc processor in the specific, and unique
        /// way it may calculate, create or process that heat still pending for additional calculation.
        /// Not all processing is doing calculation, though.
        /// </summary>
        /// <param name="arg">An argument object for possible specific use in any implementation.</param>
        public override void DoProcess(object arg)
        {
            // The time period to be queried by this processor, from the last record effectively
            // processed, up to the current time.
            DateTime to, from = (to = DateTime.UtcNow).AddMonths(-1);

            // from defaults to one month before now and is replaced by the last stored PrimarySC
            // time for this Method when one exists.
            try
            {
                DateTime lastPrcTime;

                base.DoProcess(arg);

                // The stopwatch covers the whole call, so the budget check below measures total
                // time since this point, not time per heat.
                Stopwatch cycleTime = Stopwatch.StartNew();
                try
                {
                    // Get the time of the last processed record
                    lastPrcTime = this._primarySC.GetLastPrimarySCTime(this.Method);

                    // If the last processed heat was in the past, re-process all data from there to the current time
                    if (lastPrcTime != DateTime.MinValue) from = lastPrcTime;
                }
                catch (Exception e)
                {
                    // On failure the one-month default window is kept, so each cycle that hits
                    // this error queries that whole month again.
                    LogProcessing.PublishDiagnostic(SelviVex.Diagnostics.Priority.Medium,
                        Method.ToString() + " Could not get process start time from last PrimarySC record. An spam of this message may mean an error.", e, false, 1);
                }
                // LadleNumber is coalesced to 0, so a heat without a ladle reads as 0.
                string columns = "`Id`, `StartTime`, `EndTime`, `TapToTap`, `Tag`, `PowerOn`, `PredominantLoad`, Coalesce(`LadleNumber`, 0) LadleNumber, " +
                     "`OffLoadPriV`, `OnLoadPriV`, `IsPartial`";
                string lastId = "None";
                DateTime lastFrom = DateTime.MinValue;
                Table heats = this._heatSheets.GetHeatsTable(columns, from, DateTime.UtcNow);
                if (heats != null && heats.Count > 0)
                    foreach (DataLine heat in heats)
                        try
                        {
                            string message = string.Empty;
                            if (this.PreFilterPass(heat, out message))
                            {
                                this.ProcessHeat(heat);
                                // lastId and lastFrom track only heats that passed the filter and
                                // were processed; they feed the summary diagnostic.
                                lastId = heat["Id"].ToString();
                                lastFrom = Convert.ToDateTime(heat["StartTime"]);
                            }
                            else
                            {
                                LogProcessing.PublishDiagnostic(
                                    SelviVex.Diagnostics.Priority.Information, this.Method.ToString() + " did not passs filters",
                                    message, false, 1);
                            }

                            // Stops after MAX_PROC_TIME_USAGE (600000 ms, ten minutes). The check
                            // comes after each heat, so one slow heat can push the total past the
                            // limit.
                            if (Convert.ToInt32(cycleTime.ElapsedMilliseconds) >= LogProcessing.MAX_PROC_TIME_USAGE)
                            {
                                LogProcessing.PublishDiagnostic(
                                    SelviVex.Diagnostics.Priority.Information,
                                    this.Method.ToString() + " exceeded CPU time usage. This thread will be suspended a moment.");
                                break;
                            }
                            // Cancellation and the time budget are checked only when the heat did
                            // not throw.
                            if (this._cancelled)
                            {
                                LogProcessing.PublishDiagnostic(
                                    SelviVex.Diagnostics.Priority.Information,
                                    this.Method.ToString() + " cancelled.");
                                break;
                            }
                        }
                        catch (Exception e)
                        {
                            // A failing heat is logged and skipped; the loop goes on with the next
                            // one.
                            LogProcessing.PublishDiagnostic(
                                SelviVex.Diagnostics.Priority.High,
                                this.Method.ToString() + " Could not process heat report.",
                                "Id=" + (Convert.ToString(heat["Id"]) + ". " + e.Message + ". " + e.StackTrace),
                                false, 1
                            );
                        }
                LogProcessing.PublishDiagnostic(
                        SelviVex.Diagnostics.Priority.Information,
                        this.Method.ToString() + " called",
                        " Last Heat processed: " + lastId + ", last Heat Start Time: " + lastFrom,
                        false, 1);
            }
            catch (Exception e)
            {
                LogProcessing.PublishDiagnostic(
                    SelviVex.Diagnostics.Priority.High,
                    Method.ToString() + " Could not get heat report records between " + from.ToString()
                    + " and " + DateTime.UtcNow.ToString(), e, false, 1);
            }
            finally
            {
                // Cleared on every path so IsBusy does not stay true after an error.
                _isBusy = false;
            }
        }

        /// <summary>
        /// Called once per heat that passed PreFilterPass; exceptions are caught and logged per
        /// heat by DoProcess.
        /// </summary>
        public abstract void ProcessHeat(DataLine heat);
    }
}
