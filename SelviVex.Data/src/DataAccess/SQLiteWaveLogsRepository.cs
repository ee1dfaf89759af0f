namespace SelviVex.Data.DataAccess
{
    /// <summary>
    /// Wave logs: the layout of the standard logs (start, end, duration per package) under the
    /// "WaveLogs" table and "WaveList" files, with millisecond file names (set by RepositoryFactory).
    /// </summary>
    public class SQLiteWaveLogsRepository : SQLiteStandardLogsRepository
    {
        public SQLiteWaveLogsRepository(SQLiteDataSource ds)
            : base(ds)
        {
        }
    }
}
