using System;
using System.Linq;
using SelviVex.Data.DataAccess;
using SelviVex.Data.Entities;
using Kernel.Message;
using SelviVex.Data.Services;
using SelviVex.Diagnostics;
using SelviVex.Model;

namespace SelviVex.Win.LogProcessing.Processors
{
    /// <summary>
    /// Processes the heat sheet UDF and calculation values (proce, avg power, etc.)
    /// </summary>
    public class HeatSheetUDFProcessor : BaseProcessor
    {
        #region Fields

        /// <summary>
        /// Stores a local copy of the configuration cache singleton.
        /// Good practice to use different cache objects for each processor
        /// as entities are not thread safe.
        /// </summary>
        protected ConfigurationCache _cache;

        /// <summary>
        /// Store the datasource for data logs such as HeatSheet and Balance
        /// </summary>
        protected ILogsRepository _heatLogs;

        /// <summary>
        /// Stores the datasource for all HeatSheet objects.
        /// </summary>
        protected IHeatSheetRepository _heatSheets;

        #endregion

        #region Constructors

        /// <summary>
        /// Prevents creating the processor without a configuration cache.
        /// </summary>
        private HeatSheetUDFProcessor()
        {
        }

        /// <summary>
        /// Creats a new instance of the Heat sheet UDF and calculation values processor
        /// </summary>
        /// <param name="cache">The configuration cache service</param>
        /// <param name="basePath">The base directory of the data files</param>
        public HeatSheetUDFProcessor(ConfigurationCache cache, string basePath)
        {
            // This constructor takes the data directory directly; the other reads it from
            // GeneralSettings and builds the same two repositories.
            this._cache = cache;

            string twoSecLogsPath = basePath + @"\TwoSecLogs";
            string heatSheetPath = basePath + @"\HeatSheets";

            DataAccessContext logsContext = new DataAccessContext(new string[] { twoSecLogsPath });
            DataAccessContext heatSheetContext = new DataAccessContext(new string[] { heatSheetPath });

            this._heatLogs = RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, LogRepositoryType.Heat, logsContext);
            this._heatSheets = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, heatSheetContext);
        }

        /// <summary>
        /// Creats a new instance of the Heat sheet UDF and calculation values processor
        /// </summary>
        /// <param name="cache">The configuration cache service</param>
        public HeatSheetUDFProcessor(ConfigurationCache cache)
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
            string basePath = Convert.ToString(KernelMessageUtils.GetValue(generalSettings, "System.DataDirectory"));

            string twoSecLogsPath = basePath + @"\TwoSecLogs";
            string heatSheetPath = basePath + @"\HeatSheets";

            DataAccessContext logsContext = new DataAccessContext(new string[] { twoSecLogsPath });
            DataAccessContext heatSheetContext = new DataAccessContext(new string[] { heatSheetPath });

            this._heatLogs = RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, LogRepositoryType.Heat, logsContext);
            this._heatSheets = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, heatSheetContext);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Performs the calculations and processing actions for a specific heat record
        /// </summary>
        /// <param name="definitions">The set of heat sheet UDF definitions previously loaded.</param>
        /// <param name="heat">The data line for the heat record retrieved with not-processed heats.</param>
        protected void ProcessHeat(HeatUDFDefinitionCollection definitions, DataLine heat)
        {
            // rowid identifies the row when saving; Id together with the start time locates the
            // heat sheet.
            int rowId = Convert.ToInt32(heat["rowid"]);
            long heatId = Convert.ToInt64(heat["Id"]);
            // StartTime is relabelled as UTC without conversion before the lookup.
            DateTime st = DateTime.SpecifyKind(Convert.ToDateTime(heat["StartTime"]), DateTimeKind.Utc);
            using (HeatSheetUDFService s = new HeatSheetUDFService(this._heatSheets, this._heatLogs))
            {
                Composite heatComposite = null;
                try
                {
                    // A lookup failure is logged and the heat is left untouched; the method still
                    // returns normally, so the caller counts it.
                    heatComposite = this._heatSheets.GetHeatSheet(heatId, st);
                }
                catch (Exception ex)
                {
                    Logger.Instance.Publish(Priority.High, DateTime.UtcNow, ex);
                }

                // Results are written only when the service reports the stored UDF values as out
                // of date; otherwise nothing is saved.
                if (heatComposite != null && s.HeatSheetUDFOutOfDate(heatComposite))
                {
                    // Update heat
                    Table calcTable = s.ProcessHeatSheetUDF(heatComposite);
                    DateTime startDate, endDate;
                    // The save uses start and end times read from the heat sheet itself, not from
                    // the row.
                    HeatSheetUDFService.GetHeatSheetTimes(heatComposite, out startDate, out endDate);
                    this._heatSheets.SaveHeatUDF(rowId, startDate, true, endDate, calcTable);
                }
            }
        }

        /// <summary>
        /// Returns Name so the scheduler's "Process called" diagnostic shows "HeatSheetUDF" instead
        /// of the type name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gives the name/identifier of this processor to be used for logging and diagnostics.
        /// </summary>
        public override string Name
        {
            get { return "HeatSheetUDF"; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Performs the processing routines for this specific class, that calculates heat UDF value
        /// and processes heat sheet UDF.
        /// </summary>
        /// <param name="arg">An argument object to be passed to the processor for possible specific use
        /// in any implementation</param>
        public override void DoProcess(object arg)
        {

            // Only heats within the last four months are considered.
            DateTime from = DateTime.UtcNow.AddMonths(-4);
            int totalHeatsSaved = 0;
            Table heats = null;

            try
            {
                base.DoProcess(arg);

                string udfXml = this._heatSheets.GetUDFXml();
                // With no UDF XML no heat is read, and the summary reports 0 out of 0.
                if (!string.IsNullOrEmpty(udfXml))
                {
                    HeatUDFDefinitionCollection definitions = HeatUDFDefinition.Load(udfXml);

                    // Get the calculations that are not processed
                    Table notProcessedHeats = this._heatSheets.GetNotProcessedHeatUDFTable(from, DateTime.UtcNow);
                    Table ongoingHeats = this._heatSheets.GetNotEndedProcessHeatUDFTable(from, DateTime.UtcNow);

                    if (notProcessedHeats != null)
                    {
                        if (ongoingHeats != null)
                            notProcessedHeats.Union(ongoingHeats);

                        heats = notProcessedHeats;
                    }

                    // heats is null whenever the not-processed query returned null, even if
                    // ongoing heats were found.
                    if (heats != null)
                    {
                        foreach (DataLine row in heats)
                        {
                            try
                            {
                                this.ProcessHeat(definitions, row);
                                // Counts every heat for which ProcessHeat returned, including
                                // heats skipped as not found or already up to date.
                                totalHeatsSaved++;

                                // check if the processor has been cancelled
                                if (this._cancelled)
                                {
                                    // Cancellation is seen only after a heat that did not throw.
                                    LogProcessing.PublishDiagnostic(SelviVex.Diagnostics.Priority.Information, this.Name + " cancelled.");
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failing heat is logged by rowid and the loop continues.
                                Logger.Instance.Publish(Priority.High, DateTime.UtcNow, "Win.LogProcessing.HeatUDFProcessor",
                                    "Could not process heat report. RowId=" + Convert.ToString(row["rowid"]), ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.High, DateTime.UtcNow, "Win.LogProcessing.HeatUDFProcessor",
                    "Could not get heat report records between "
                    + from.ToString()
                    + " and " + DateTime.UtcNow.ToString(), ex);
            }
            finally
            {
                // Runs on every path, so the results diagnostic is published even after a failure;
                // total is the number of heats read, 0 if the query never ran.
                _isBusy = false;
                int total = 0;
                if (heats != null) total = heats.Count;
                LogProcessing.PublishDiagnostic(
                    SelviVex.Diagnostics.Priority.Information, this.Name + " Processor results.",
                    "Total heats saved: " + totalHeatsSaved + " out of " + total + " heats",
                    false, 1);
            }
        }
        #endregion
    }
}
