using System;
using System.Linq;
using Kernel.Message;
using SelviVex.Model;
using SelviVex.Data.Services;
using SelviVex.Data.DataAccess;

namespace SelviVex.Win.LogProcessing.Processors
{
    /// <summary>
    /// Procesador que calcula las imbalances de fases.  El objetivo de este proceso es calcular las imbalances
    /// de fases e ingresar eso en la base de datos para graficos y otras funcionalidades.
    /// </summary>
    public class BalanceProcessor : BaseProcessor
    {
        #region Constants

        /// <summary>
        /// The maximum number of heats to be processed on each invocation. 
        /// </summary>
        protected const int MaxProcessHeatsPerSnap = 100;

        #endregion

        #region Fields
        /// <summary>
        /// Stores a local copy of the configuration cache singleton.
        /// Good practice to use different cache objects for each processor
        /// as entities are not thread safe.
        /// </summary>
        private ConfigurationCache _cache;

        /// <summary>
        /// Store the datasource for data logs such as HeatSheet and Balance
        /// </summary>
        protected ILogsRepository _heatLogs;

        /// <summary>
        /// Stores the datasource for all HeatSheet objects.
        /// </summary>
        protected IHeatSheetRepository _heatSheets;

        /// <summary>
        /// Data source for balance objects
        /// </summary>
        protected IBalanceRepository _balance;

        #endregion

        /// <summary>
        /// Creates a new instance of this balance processor class
        /// </summary>
        public BalanceProcessor(ConfigurationCache cache, string basePath)
        {
            _cache = cache;

            string twoSecLogsPath = basePath + @"\TwoSecLogs";
            string heatSheetPath = basePath + @"\HeatSheets";
            // Balance results are kept in the HeatSheets directory rather than a directory of
            // their own.
            string balancePath = heatSheetPath;

            DataAccessContext logsContext = new DataAccessContext(new string[] { twoSecLogsPath });
            DataAccessContext heatSheetContext = new DataAccessContext(new string[] { heatSheetPath });
            DataAccessContext balanceContext = new DataAccessContext(new string[] { balancePath });

            this._heatLogs = RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, LogRepositoryType.Heat, logsContext);
            this._heatSheets = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, heatSheetContext);
            this._balance = RepositoryFactory.CreateBalanceRepository(DataSourceType.SQLite, balanceContext);
        }

        #region Properties

        /// <summary>
        /// Gives the name of the processor as "Phase Balance" calculation
        /// </summary>
        public override string Name
        {
            get { return "PhaseBalance"; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method will call the phase balance calculator service
        /// </summary>
        public override void DoProcess(object arg)
        {
            try
            {
                base.DoProcess(arg);

                // Begin process start
                double powerOnLimit = 5d;
                try
                {
                    Composite e = _cache.GetModel("ElectricalSystem");
                    if (e != null)
                    {
                        double ratedMVA = 0d;
                        double reposePct = 0d;
                        int taps = 0;
                        bool ratingRead = false;
                        try
                        {
                            taps = (int)KernelMessageUtils.GetValue(e, "Furnace.NumberOfTaps");
                            ratedMVA = (double)KernelMessageUtils.GetValue(e, "Furnace.RatedMVA");
                            reposePct = (double)KernelMessageUtils.GetValue(e, "Furnace.RatedOverloadPct");
                            ratingRead = true;
                        }
                        catch (PathNotFoundException) { }
                        catch (InvalidPathException) { }
                        // ratingRead is set only when all three values were read. If any read
                        // failed, or the rated MVA is not positive, the rating becomes the largest
                        // MVA among Furnace rows numbered 1 to taps. When the tap count itself
                        // could not be read, taps stays 0, no row qualifies, the rating stays 0
                        // and the default limit remains.
                        if (!ratingRead || ratedMVA <= 0d)
                        {
                            double totalMVA = 0d;
                            Table t = (Table)e["Furnace"];
                            foreach (DataLine furnaceTap in t)
                            {
                                int n = (int)furnaceTap["Number"];
                                if (n > 0 && n <= taps)
                                    totalMVA = Math.Max(totalMVA, (double)furnaceTap["MVA"]);
                            }
                            ratedMVA = totalMVA;
                        }
                        if (ratedMVA > 0d)
                        {
                            // Five percent of the rated MVA, raised by the overload percentage.
                            // Example: 80 MVA with 20% gives 0.05 × 80 × 1.2 = 4.8.
                            powerOnLimit = 0.05d * ratedMVA * (1 + reposePct / 100);
                        }
                    }
                }
                catch (InvalidOperationException) { /* keep the default power on limit */ }

                using (BalanceService bal = new BalanceService(_balance, _heatLogs, _heatSheets))
                {
                    // Get the not processed heats
                    Table dt = bal.GetNotProcessedHeats();
                    DateTime lastHeatEndTime = DateTime.MinValue;

                    int totalHeatsProcessed = 0;
                    int totalRecordsSaved = 0;
                    if (dt != null)
                    {
                        // for each heat, run the balance service
                        foreach (DataLine row in dt)
                        {
                            try
                            {
                                // The start and end markers bracket ProcessHeat so timeChanged can
                                // compare them afterwards.
                                bal.setStartLastProcessedTime();
                                totalRecordsSaved += bal.ProcessHeat(row, powerOnLimit);
                                bal.setEndLastProcessedTime();
                                if (!bal.timeChanged())
                                {
                                    // EndTime is relabelled as UTC without conversion before it
                                    // becomes the stored last processed time.
                                    lastHeatEndTime = DateTime.SpecifyKind((DateTime)row["EndTime"], System.DateTimeKind.Utc);
                                    bal.SetLastProcessedTime(lastHeatEndTime);
                                }
                                else
                                {
                                    // When timeChanged reports a change, the last processed time
                                    // is not advanced for this heat and the loop stops for this
                                    // cycle.
                                    LogProcessing.PublishDiagnostic(SelviVex.Diagnostics.Priority.Low, this.Name + "Balance Reset Sent");
                                    break;
                                }

                                // The counter only counts heats that did not throw, so the cap of
                                // 100 applies to successful heats; the rest wait for the next
                                // call.
                                totalHeatsProcessed++;

                                // if the counter is beyond a configurable number of heats, exit the loop.
                                if (totalHeatsProcessed >= MaxProcessHeatsPerSnap)
                                {
                                    break;
                                }

                                // check if the processor has been cancelled
                                if (this._cancelled)
                                {
                                    // Cancellation is checked only after a heat succeeds; a heat
                                    // that throws goes straight to the catch and the loop
                                    // continues.
                                    LogProcessing.PublishDiagnostic(SelviVex.Diagnostics.Priority.Information, this.Name + " cancelled.");
                                    break;
                                }

                            }
                            catch (Exception ex)
                            {
                                // A failing heat is logged and skipped without advancing the last
                                // processed time or the counter. A later heat that succeeds still
                                // moves that time past it.
                                LogProcessing.PublishDiagnostic(
                                    SelviVex.Diagnostics.Priority.High,
                                    "Could not process Phase Balance",
                                    "Heat: " + row["Id"] + ". " + ex.Message + ". " + ex.StackTrace,
                                    false, 1);
                            }
                        }
                        // dt.Count is the number of pending heats returned, not the number
                        // processed.
                        LogProcessing.PublishDiagnostic(
                            SelviVex.Diagnostics.Priority.Information, "Balance Processor results.",
                            "Total records saved: " + totalRecordsSaved + " from " + dt.Count + " heats",
                            false, 1);
                    }
                    // lastHeatEndTime stays DateTime.MinValue when no heat advanced it.
                    LogProcessing.PublishDiagnostic(
                        SelviVex.Diagnostics.Priority.Information,
                        "Balance Processor called",
                        "Balance. Last Heat End Time: " + lastHeatEndTime,
                        false, 1);
                }
            }
            catch (Exception ex)
            {
                LogProcessing.PublishDiagnostic(
                    SelviVex.Diagnostics.Priority.High,
                    "Error processing Phase Balance",
                    ex, false, 1
                    );
            }
            finally
            {
                // Cleared on every exit path, including errors, because the watchdog reads IsBusy
                // to decide whether a processor is stuck.
                _isBusy = false;
            }
        }

        #endregion
    }
}
