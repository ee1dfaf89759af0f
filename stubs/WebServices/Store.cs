// Stand-in for the server PC's SOAP web services (not in this repository): the data folder behind them. Each
// store is one of SelviVex.Data's repositories on its own sub-folder of the folder given to the program (the data directory
// the regulator's GeneralSettings name); SelviVex.Win.LogProcessing's results are read where SelviVex.Win.LogProcessing writes them there: source impedance,
// reactive power and relative voltage in MVAShortCircuit, the balance in HeatSheets.
using System;
using System.IO;
using SelviVex.Data.DataAccess;

namespace WebServices
{
    public sealed class Store : IDisposable
    {
        public readonly string BasePath;
        public readonly IHeatSheetRepository HeatSheets;
        public readonly ILogsRepository StandardLogs;
        public readonly ILogsRepository WaveLogs;
        public readonly IModificationHistoryRepository History;
        public readonly IOvercurrentRepository Overcurrent;
        public readonly IBalanceRepository Balance;
        public readonly IPrimarySCRepository PrimarySC;
        public readonly IUserPreferencesRepository Preferences;
        public readonly ConfigurationCache Configuration;

        public Store(string basePath)
        {
            BasePath = Path.GetFullPath(basePath);
            HeatSheets = RepositoryFactory.CreateHeatSheetRepository(DataSourceType.SQLite, Ctx("HeatSheets"));
            StandardLogs = RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, LogRepositoryType.Standard, Ctx("HeatLogs"));
            WaveLogs = RepositoryFactory.CreateLogsRepository(DataSourceType.SQLite, LogRepositoryType.Wave, Ctx("WaveLogs"));
            History = RepositoryFactory.CreateModificationHistoryRepository(DataSourceType.SQLite, Ctx("ModificationHistory"));
            Overcurrent = RepositoryFactory.CreateOvercurrentRepository(DataSourceType.SQLite, Ctx("Overcurrent"));
            Balance = RepositoryFactory.CreateBalanceRepository(DataSourceType.SQLite, Ctx("HeatSheets"));
            PrimarySC = RepositoryFactory.CreatePrimarySCRepository(DataSourceType.SQLite, Ctx("MVAShortCircuit"));
            Preferences = RepositoryFactory.CreateUserPreferencesRepository(Ctx("UserPreferences"));
            Configuration = new ConfigurationCache(Ctx("ConfigurationCache"));
        }

        /// <summary>Context of one sub-folder (created if missing).</summary>
        public DataAccessContext Ctx(string folder)
        {
            string dir = Path.Combine(BasePath, folder);
            Directory.CreateDirectory(dir);
            return new DataAccessContext(dir);
        }

        public void Dispose()
        {
            Configuration.Dispose();
        }
    }
}
