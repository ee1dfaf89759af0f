namespace SelviVex.Data.DataAccess
{
    /// <summary>
    /// Heat logs: the layout of the standard logs (start, end, duration per package) kept in their
    /// own "HeatLogsList" files (set by RepositoryFactory).
    /// </summary>
    public class SQLiteHeatLogsRepository : SQLiteStandardLogsRepository
    {
        public SQLiteHeatLogsRepository(SQLiteDataSource ds)
            : base(ds)
        {
        }
    }
}
