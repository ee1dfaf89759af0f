/*
 * Builds repository instances for a chosen data source type, each time wrapping the given context
 * in a new SQLiteDataSource. SQLite is the only source type handled, and any other value makes the
 * source-type methods return null rather than throw. Each method taking a property dictionary
 * wraps it in a new DataAccessContext and calls the matching context overload.
 */
namespace SelviVex.Data.DataAccess
{
    using System.Collections.Generic;

    public sealed class RepositoryFactory
    {
        /// <summary>
        /// Prevents instances; the class is used only through its static methods.
        /// </summary>
        private RepositoryFactory()
        {
        }

        public static IHeatSheetRepository CreateHeatSheetRepository(DataSourceType sourceType, DataAccessContext ctx)
        {
            SQLiteDataSource dataSource;

            switch (sourceType)
            {
                case DataSourceType.SQLite:
                    dataSource = new SQLiteDataSource(ctx);
                    return new SQLiteHeatSheetRepository(dataSource);
            }

            // Null for every source type other than SQLite; callers must check the result.
            return null;
        }

        public static IHeatSheetRepository CreateHeatSheetRepository(
            DataSourceType sourceType,
            Dictionary<string, string> properties)
        {
            // The dictionary becomes a fresh context; every dictionary overload below follows this
            // pattern.
            return CreateHeatSheetRepository(sourceType, new DataAccessContext(properties));
        }

        public static ILogsRepository CreateLogsRepository(
            DataSourceType sourceType,
            LogRepositoryType logType,
            DataAccessContext ctx)
        {
            SQLiteDataSource dataSource;

            switch (sourceType)
            {
                case DataSourceType.SQLite:
                    dataSource = new SQLiteDataSource(ctx);

                    // The log kind chooses the table, list file and file-name format written into
                    // the context before the repository is built. BaseLogsRepository later reads
                    // FileFormat from these properties to build and find package files.
                    switch (logType)
                    {
                        case LogRepositoryType.Standard:
                            // The keys are added with Add rather than set by index, so the
                            // incoming context is expected not to carry them yet.
                            dataSource.Context.Properties.Add("DBTableName", "HeatLogs");
                            dataSource.Context.Properties.Add("DBFileName", "LogsList");
                            dataSource.Context.Properties.Add("FileFormat", "yyyyMMddTHHmmssZ");

                            return new SQLiteStandardLogsRepository(dataSource);

                        case LogRepositoryType.Wave:
                            dataSource.Context.Properties.Add("DBTableName", "WaveLogs");
                            dataSource.Context.Properties.Add("DBFileName", "WaveList");
                            // The fff specifier puts milliseconds into file names, so wave
                            // packages starting within the same second can still get distinct
                            // names.
                            dataSource.Context.Properties.Add("FileFormat", "yyyyMMddTHHmmssfffZ");

                            return new SQLiteWaveLogsRepository(dataSource);

                        case LogRepositoryType.Heat:
                            // Heat shares the HeatLogs table name and the second-resolution format
                            // with Standard but keeps its list under a different DB file name.
                            dataSource.Context.Properties.Add("DBTableName", "HeatLogs");
                            dataSource.Context.Properties.Add("DBFileName", "HeatLogsList");
                            dataSource.Context.Properties.Add("FileFormat", "yyyyMMddTHHmmssZ");

                            return new SQLiteHeatLogsRepository(dataSource);
                    }

                    // An unrecognised log type falls through to null, like an unsupported source
                    // type.
                    break;
            }

            return null;
        }

        public static ILogsRepository CreateLogsRepository(
            DataSourceType sourceType,
            LogRepositoryType logType,
            Dictionary<string, string> properties)
        {
            return CreateLogsRepository(sourceType, logType, new DataAccessContext(properties));
        }

        public static IPrimarySCRepository CreatePrimarySCRepository(DataSourceType sourceType, DataAccessContext ctx)
        {
            SQLiteDataSource dataSource;

            switch (sourceType)
            {
                case DataSourceType.SQLite:
                    dataSource = new SQLiteDataSource(ctx);
                    return new SQLitePrimarySCRepository(dataSource);
            }

            return null;
        }

        public static IPrimarySCRepository CreatePrimarySCRepository(
            DataSourceType sourceType,
            Dictionary<string, string> properties)
        {
            return CreatePrimarySCRepository(sourceType, new DataAccessContext(properties));
        }

        public static IModificationHistoryRepository CreateModificationHistoryRepository(
            DataSourceType sourceType,
            DataAccessContext ctx)
        {
            SQLiteDataSource dataSource;

            switch (sourceType)
            {
                case DataSourceType.SQLite:
                    dataSource = new SQLiteDataSource(ctx);
                    return new SQLiteModificationHistoryRepository(dataSource);
            }

            return null;
        }

        public static IModificationHistoryRepository CreateModificationHistoryRepository(
            DataSourceType sourceType,
            Dictionary<string, string> properties)
        {
            return CreateModificationHistoryRepository(sourceType, new DataAccessContext(properties));
        }

        public static IOvercurrentRepository CreateOvercurrentRepository(
            DataSourceType sourceType,
            DataAccessContext ctx)
        {
            SQLiteDataSource dataSource;

            switch (sourceType)
            {
                case DataSourceType.SQLite:
                    dataSource = new SQLiteDataSource(ctx);
                    return new SQLiteOvercurrentRepository(dataSource);
            }

            return null;
        }

        public static IOvercurrentRepository CreateOvercurrentRepository(
            DataSourceType sourceType,
            Dictionary<string, string> properties)
        {
            return CreateOvercurrentRepository(sourceType, new DataAccessContext(properties));
        }

        public static IUserPreferencesRepository CreateUserPreferencesRepository(DataAccessContext ctx)
        {
            // User preferences take the context directly and need neither a source type nor a
            // SQLite data source.
            return new UserPreferencesRepository(ctx);
        }

        public static IUserPreferencesRepository CreateUserPreferencesRepository(Dictionary<string, string> properties)
        {
            return CreateUserPreferencesRepository(new DataAccessContext(properties));
        }

        public static IBalanceRepository CreateBalanceRepository(DataSourceType sourceType, DataAccessContext ctx)
        {
            SQLiteDataSource dataSource;

            switch (sourceType)
            {
                case DataSourceType.SQLite:
                    dataSource = new SQLiteDataSource(ctx);
                    return new SQLiteBalanceRepository(dataSource);
            }

            return null;
        }

        public static IBalanceRepository CreateBalanceRepository(
            DataSourceType sourceType,
            Dictionary<string, string> properties)
        {
            return CreateBalanceRepository(sourceType, new DataAccessContext(properties));
        }
    }
}
