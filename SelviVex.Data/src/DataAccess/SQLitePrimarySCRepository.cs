using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Text;
using Kernel.Message;
using SelviVex.Data.Entities;

namespace SelviVex.Data.DataAccess
{
    /// <summary>
    /// Keeps the primary short-circuit results of the source impedance services: one row per heat,
    /// method and tap combination, in PrimarySC.sqlite under the context base path.
    /// </summary>
    public class SQLitePrimarySCRepository : IPrimarySCRepository
    {
        public const short _Version = 0;
        private const string TableName = "PrimarySC";
        private readonly IDataSource _dataSource;

        // The key columns, then the values the services save by name.
        private readonly string[,] _fields = new string[,]{
            {"Method", "INTEGER"},
            {"HeatNumber", "INTEGER"},
            {"UtcStartTime", "TIMESTAMP"},
            {"UtcEndTime", "TIMESTAMP"},
            {"SubstationTap", "NUMERIC"},
            {"FurnaceTap", "NUMERIC"},
            {"ReactorTap", "NUMERIC"},
            {"ControlledPriV", "NUMERIC"},
            {"ZSys", "NUMERIC"},
            {"ISaturation", "NUMERIC"},
            {"IShortCircuit", "NUMERIC"},
            {"R2", "NUMERIC"},
            {"MVAscPlant", "NUMERIC"},
            {"MVAscPCC", "NUMERIC"},
            {"NumberOfSamples", "NUMERIC"},
            {"OtherLoads", "NUMERIC"},
        };

        public SQLitePrimarySCRepository(SQLiteDataSource ds)
        {
            _dataSource = ds;
        }

        public short RepoVersion { get { return _Version; } }
        public IDataSource DataSource { get { return _dataSource; } }
        public DataAccessContext Context { get { return _dataSource.Context; } }
        public string[,] Fields { get { return _fields; } }

        public SQLiteConnection GetConnection(bool createIfNull)
        {
            if (!Directory.Exists(Context.BasePath))
            {
                if (!createIfNull)
                    return null;
                Directory.CreateDirectory(Context.BasePath);
            }

            string path = Path.Combine(Context.BasePath, "PrimarySC.sqlite");
            if (!File.Exists(path) && !createIfNull)
                return null;

            return (SQLiteConnection)_dataSource.GetConnection(path, createIfNull ? new CreateTableHandler[] { CreatePrimarySCTable } : null);
        }

        protected void CreatePrimarySCTable(IDbConnection conn)
        {
            try
            {
                if (conn.State != ConnectionState.Open)
                    conn.Open();
                Utilities.SetPageSize(conn);
                if (conn.State != ConnectionState.Open)
                    conn.Open();

                using (IDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "CREATE TABLE IF NOT EXISTS `" + TableName + "` (" +
                        SQLiteDataSource.BuildSQLColumnsDefinition(_fields, new List<string> { "Method", "HeatNumber", "UtcStartTime", "UtcEndTime" }) + ")";
                    cmd.ExecuteNonQuery();
                }

                using (IDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "CREATE INDEX IF NOT EXISTS `PrimarySC_Method_Time_Idx` ON `" + TableName + "` (`Method`, `UtcStartTime`)";
                    cmd.ExecuteNonQuery();
                }

                SQLiteDataSource.UpdateDBVersion(conn, _Version);
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();
            }
        }

        private Table Query(string where, string tail, Dictionary<string, object> param)
        {
            using (SQLiteConnection conn = GetConnection(false))
            {
                if (conn == null)
                    return null;

                List<IDataParameter> parms = new List<IDataParameter>();
                foreach (KeyValuePair<string, object> kvp in param)
                    parms.Add(new SQLiteParameter(kvp.Key, kvp.Value));

                Table result;
                string sql = "SELECT * FROM `" + TableName + "` WHERE " + where + " " + tail;
                if (_dataSource.ExecuteQuery(out result, conn, sql, parms.ToArray()) > 0)
                    return result;
            }

            return null;
        }

        private static Dictionary<string, object> Params(PrimarySCMethod method, DateTime utcFrom, DateTime utcTo)
        {
            if (utcFrom > utcTo)
            {
                DateTime tmp = utcFrom;
                utcFrom = utcTo;
                utcTo = tmp;
            }

            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("Method", (int)method);
            param.Add("From", utcFrom);
            param.Add("To", utcTo);
            return param;
        }

        public Table GetPrimarySCTable(PrimarySCMethod method, long heatId, DateTime utcFrom, double furnaceTap, double reactorTap, double substationTap)
        {
            Dictionary<string, object> param = Params(method, utcFrom, utcFrom);
            param.Add("HeatNumber", heatId);
            param.Add("FurnaceTap", furnaceTap);
            param.Add("ReactorTap", reactorTap);
            param.Add("SubstationTap", substationTap);
            return Query("`Method` = @Method AND `HeatNumber` = @HeatNumber AND `UtcStartTime` = @From AND `FurnaceTap` = @FurnaceTap AND `ReactorTap` = @ReactorTap AND `SubstationTap` = @SubstationTap",
                "ORDER BY `UtcStartTime` ASC", param);
        }

        public Table GetPrimarySCTable(PrimarySCMethod method, long heatId, DateTime utcFrom, DateTime utcTo, double furnaceTap, double reactorTap, double substationTap)
        {
            Dictionary<string, object> param = Params(method, utcFrom, utcTo);
            param.Add("HeatNumber", heatId);
            param.Add("FurnaceTap", furnaceTap);
            param.Add("ReactorTap", reactorTap);
            param.Add("SubstationTap", substationTap);
            return Query("`Method` = @Method AND `HeatNumber` = @HeatNumber AND `UtcStartTime` >= @From AND `UtcStartTime` <= @To AND `FurnaceTap` = @FurnaceTap AND `ReactorTap` = @ReactorTap AND `SubstationTap` = @SubstationTap",
                "ORDER BY `UtcStartTime` ASC", param);
        }

        public Table GetPrimarySCTable(PrimarySCMethod method, long heatId, DateTime utcFrom, DateTime utcTo)
        {
            Dictionary<string, object> param = Params(method, utcFrom, utcTo);
            param.Add("HeatNumber", heatId);
            return Query("`Method` = @Method AND `HeatNumber` = @HeatNumber AND `UtcStartTime` >= @From AND `UtcStartTime` <= @To",
                "ORDER BY `UtcStartTime` ASC", param);
        }

        public Table GetPrimarySCTable(PrimarySCMethod method, DateTime utcFrom, DateTime utcTo)
        {
            return Query("`Method` = @Method AND `UtcStartTime` >= @From AND `UtcStartTime` <= @To",
                "ORDER BY `UtcStartTime` ASC", Params(method, utcFrom, utcTo));
        }

        /// <summary>The rows of the last heat processed in the range.</summary>
        public Table GetLastSCTable(PrimarySCMethod method, DateTime utcFrom, DateTime utcTo)
        {
            return Query("`Method` = @Method AND `UtcStartTime` = (SELECT MAX(`UtcStartTime`) FROM `" + TableName + "` WHERE `Method` = @Method AND `UtcStartTime` >= @From AND `UtcStartTime` <= @To)",
                "", Params(method, utcFrom, utcTo));
        }

        /// <summary>The rows of the last heat processed that started at or before the time.</summary>
        public Table GetLastSCTable(PrimarySCMethod method, DateTime utcTimestamp)
        {
            return GetLastSCTable(method, DateTime.MinValue, utcTimestamp);
        }

        public void SavePrimarySC(PrimarySCMethod method, long heatId, DateTime utcHeatStartTime, DateTime utcHeatEndTime, Dictionary<string, double> valuesToSave)
        {
            StringBuilder columns = new StringBuilder("`Method`, `HeatNumber`, `UtcStartTime`, `UtcEndTime`");
            StringBuilder values = new StringBuilder("@Method, @HeatNumber, @UtcStartTime, @UtcEndTime");
            List<IDataParameter> parms = new List<IDataParameter>();
            parms.Add(new SQLiteParameter("Method", (int)method));
            parms.Add(new SQLiteParameter("HeatNumber", heatId));
            parms.Add(new SQLiteParameter("UtcStartTime", utcHeatStartTime));
            parms.Add(new SQLiteParameter("UtcEndTime", utcHeatEndTime));

            // The value columns of the table are taken from the dictionary by name.
            for (int i = 4; i < _fields.GetLength(0); i++)
            {
                string name = _fields[i, 0];
                double value;
                if (valuesToSave.TryGetValue(name, out value))
                {
                    columns.AppendFormat(", `{0}`", name);
                    values.AppendFormat(", @{0}", name);
                    parms.Add(new SQLiteParameter(name, value));
                }
            }

            using (SQLiteConnection conn = GetConnection(true))
            {
                _dataSource.ExecuteNonQuery(conn, "INSERT INTO `" + TableName + "` (" + columns + ") VALUES (" + values + ")", parms.ToArray());
                conn.Close();
            }
        }

        /// <summary>Start time of the last heat saved for the method; DateTime.MinValue when none.</summary>
        public DateTime GetLastPrimarySCTime(PrimarySCMethod method)
        {
            using (SQLiteConnection conn = GetConnection(false))
            {
                if (conn == null)
                    return DateTime.MinValue;

                Table result;
                string sql = "SELECT MAX(`UtcStartTime`) AS `UtcStartTime` FROM `" + TableName + "` WHERE `Method` = @Method";
                if (_dataSource.ExecuteQuery(out result, conn, sql, new SQLiteParameter("Method", (int)method)) > 0
                    && result[0]["UtcStartTime"] != null && !(result[0]["UtcStartTime"] is DBNull))
                {
                    return DateTime.SpecifyKind(Convert.ToDateTime(result[0]["UtcStartTime"], CultureInfo.InvariantCulture), DateTimeKind.Utc);
                }
            }

            return DateTime.MinValue;
        }
    }
}
