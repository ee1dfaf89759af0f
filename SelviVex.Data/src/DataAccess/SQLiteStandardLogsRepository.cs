/*
 * Keeps log packages in one SQLite database per month and answers time-range queries across those
 * databases. GetConnection maps a year and month to a file under the context's base path,
 * optionally creating the folder and passing a table-creation handler. Queries go through
 * QueryHeatLogs, which walks the months from newest to oldest, adds any columns from Fields that
 * the table lacks, runs the query and merges each month's rows into one table. SavePackage files a
 * package under the month of its StartTime and inserts it inside a transaction opened on that
 * month's connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

using System.Globalization;
using SelviVex.Model;

namespace SelviVex.Data.DataAccess
{
    /// <summary>
    /// Stores the start time, end time and duration of each log package in monthly SQLite databases.
    /// </summary>
    public class SQLiteStandardLogsRepository : BaseLogsRepository
    {
        public const short Version = 0x0;
        /// <summary>
        /// Column name and SQL storage type pairs, returned by Fields and used both to create the
        /// table and to add missing columns to older databases.
        /// </summary>
        string[,] _fields;

        public SQLiteStandardLogsRepository(SQLiteDataSource ds)
            : base(ds)
        {
            // Three columns: StartTime and EndTime as TIMESTAMP, Duration as NUMERIC.
            _fields = new string[,]{{"StartTime","TIMESTAMP"},
                                    {"EndTime","TIMESTAMP"},
                                    {"Duration","NUMERIC"}};

            //Initializing context properties if not done already
            if (!_dataSource.Context.Properties.ContainsKey(FileFormatContextKey))
            {
                _dataSource.Context.Properties.Add(FileFormatContextKey, "yyyyMMddTHHmmssZ");
            }
            if (!_dataSource.Context.Properties.ContainsKey(DBFileNameContextKey))
            {
                _dataSource.Context.Properties.Add(DBFileNameContextKey, "LogsList");
            }

            if (!_dataSource.Context.Properties.ContainsKey(DBTableNameContextKey))
            {
                _dataSource.Context.Properties.Add(DBTableNameContextKey, DefaultDBTableName);
            }
        } //Ctor

        protected string DBFileName
        {
            get
            {
                // Falls back to the base default only when the key is missing; the constructor
                // normally adds it, so the context value is used.
                string dbFileName = BaseLogsRepository.DefaultDBFileName;
                if (_dataSource.Context.Properties.ContainsKey(DBFileNameContextKey))
                {
                    dbFileName = _dataSource.Context.Properties[DBFileNameContextKey];
                }
                return dbFileName;
            }
        }

        protected string DBTableName
        {
            get
            {
                // Same lookup as DBFileName, for the table name.
                string dbFileName = BaseLogsRepository.DefaultDBTableName;
                if (_dataSource.Context.Properties.ContainsKey(DBTableNameContextKey))
                {
                    dbFileName = _dataSource.Context.Properties[DBTableNameContextKey];
                }
                return dbFileName;
            }
        }


        /// <summary>
        /// Gets the connection to the database containing the log items for the specified month.
        /// The database will be created if it doesn't exist
        /// </summary>
        /// <param name="utcYear"></param>
        /// <param name="utcMonth">A value between 1 - 12</param>
        /// <returns>SQLiteConnection</returns>
        public virtual SQLiteConnection GetConnection(int utcYear, int utcMonth, bool createIfNull)
        {
            // Years outside 2000 to 2100 or months outside 1 to 12 give null instead of throwing,
            // so callers must check for null.
            if (utcYear > 2100 || utcYear < 2000 || utcMonth > 12 || utcMonth < 1)
            {
                return null;
            }
            // Yields a folder of the form {BasePath}\YYYY\ with a four-digit year and a trailing
            // backslash.
            string logsPath = string.Format(CultureInfo.InvariantCulture, "{0}\\{1:0000}\\", Context.BasePath, utcYear);
            if (!Directory.Exists(logsPath))
            {
                if (createIfNull)
                {
                    Directory.CreateDirectory(logsPath);
                }
            }
            // The file name joins the folder, DBFileName, the four-digit year and the two-digit
            // month, as in {BasePath}\YYYY\{DBFileName}YYYYMM.sqlite. If the folder is missing and
            // createIfNull is false, this file cannot exist, so the next check returns null.
            string fileName = string.Format(CultureInfo.InvariantCulture, "{0}{1}{2:0000}{3:00}.sqlite", logsPath, DBFileName, utcYear, utcMonth);
            if (!File.Exists(fileName) && !createIfNull)
            {
                return null;
            }
            // Only the creating path hands CreateHeatLogsTable to the data source; read paths pass
            // no handler.
            if (createIfNull)
            {
                return _dataSource.GetConnection(fileName, new CreateTableHandler[] { CreateHeatLogsTable }) as SQLiteConnection;
            }
            else
            {
                return _dataSource.GetConnection(fileName, null) as SQLiteConnection;
            }
        }//GetConnection

        /// <summary>
        /// Builds the CREATE TABLE statement from Fields rather than _fields, so an override of
        /// Fields changes the schema. With the default fields it produces: CREATE TABLE IF NOT
        /// EXISTS `name` (`StartTime` TIMESTAMP NOT NULL, `EndTime` TIMESTAMP NOT NULL, `Duration`
        /// NUMERIC NOT NULL). The finally block closes the connection whether or not it was open on
        /// entry.
        /// </summary>
        protected void CreateHeatLogsTable(IDbConnection conn)
        {
            try
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                //Must set PageSize before creating any tables
                Utilities.SetPageSize(conn);
                StringBuilder sb = new StringBuilder("CREATE TABLE IF NOT EXISTS `" + DBTableName + "` (");
                string[,] fields = Fields;
                long index = 0;

                for (int i = 0; i < fields.GetLength(0); i++)
                {

                    string name = fields[i, 0];
                    string type = fields[i, 1];

                    // Only the three time columns are mandatory; any extra field from an override
                    // is created as nullable.
                    if (name == "StartTime" || name == "EndTime" || name == "Duration")
                    {
                        sb.Append(string.Format("`{0}` {1} NOT NULL", name, type));
                    }
                    else
                    {
                        sb.Append(string.Format("`{0}` {1} NULL", name, type));
                    }

                    // Adds a comma after every column except the last.
                    if (index < fields.GetLength(0) - 1)
                    {
                        sb.Append(", ");
                    }
                    index++;
                }
                sb.Append(")");

                using (IDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sb.ToString();
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }//CreateHeatLogsTable

        /// <summary>
        /// Performs the log Query against the specified month and Year databases.
        /// </summary>
        /// <param name="utcFrom"></param>
        /// <param name="utcTo"></param>
        /// <returns></returns>
        private Kernel.Message.Table QueryHeatLogs(DateTime utcFrom, DateTime utcTo, string query, Dictionary<string, object> param)
        {
            // Swaps reversed bounds so the month loop below always runs.
            if (utcFrom > utcTo)
            {
                DateTime temp = utcFrom;
                utcFrom = utcTo;
                utcTo = temp;
            }
            Kernel.Message.Table table = null;

            // Both bounds are cut to the first of their month, so every month touched by the range
            // is visited. For example, a range from mid-January to early March visits March,
            // February and January, in that order.
            DateTime dtFrom = new DateTime(utcFrom.Year, utcFrom.Month, 1);
            DateTime dtTo = new DateTime(utcTo.Year, utcTo.Month, 1);

            for (DateTime dt = dtTo; dt >= dtFrom; dt = dt.AddMonths(-1))
            {
                using (SQLiteConnection conn = GetConnection(dt.Year, dt.Month, false))
                {
                    // A month with no database file gives a null connection and is skipped.
                    if (conn != null)
                    {
                        // The compatibility check closes the connection in its finally block,
                        // which is why the connection is opened again right after it.
                        CheckHeatLogsDBCompatibility(conn, query);
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Open();
                        }
                        // A fresh parameter list is built for each month because each command runs
                        // on a different connection.
                        List<SQLiteParameter> plist = new List<SQLiteParameter>();
                        if (param != null)
                        {
                            foreach (KeyValuePair<string, object> kp in param)
                            {
                                plist.Add(new SQLiteParameter(kp.Key, kp.Value));
                            }
                        }

                        Kernel.Message.Table newTable;
                        // Only a positive result from ExecuteQuery contributes rows. The first
                        // such month is copied into the result and later months are merged into it
                        // with Union. If no month contributes, the method returns null.
                        if (_dataSource.ExecuteQuery(out newTable, conn, query, plist.ToArray()) > 0)
                        {
                            if (table == null)
                            {
                                table = (Kernel.Message.Table)newTable.Copy();
                            }
                            else
                            {
                                table.Union(newTable);
                            }
                        }
                    }
                }
            }
            return table;
        }//QueryHeatLogs

        protected void SaveHeatLogDB(SQLiteTransaction trans, Kernel.Message.Composite packageModel)
        {
            // EndTime is not read from the model but computed from StartTime plus Duration in
            // seconds. For example, a Duration of 90.5 gives an EndTime 90.5 seconds after
            // StartTime.
            string cmd = "INSERT INTO `" + DBTableName + "` (`StartTime`, `EndTime`, `Duration`) VALUES (@StartTime, @EndTime, @Duration)";
            // The casts require the model to hold a boxed DateTime and a boxed double under these
            // keys; any other type throws InvalidCastException.
            DateTime startTime = (DateTime)(packageModel.Properties["StartTime"]);
            double duration = (double)(packageModel.Properties["Duration"]);
           

            List<SQLiteParameter> plist = new List<SQLiteParameter>();
            plist.Add(new SQLiteParameter("StartTime", startTime));
            plist.Add(new SQLiteParameter("EndTime", startTime.AddSeconds(duration)));
            plist.Add(new SQLiteParameter("Duration", duration));

            // Runs inside the caller's transaction, so it is committed or rolled back together
            // with the rest of SavePackage.
            DataSource.ExecuteNonQuery(trans, cmd, plist.ToArray());
        }//SaveHeatLogDB

        private void CheckHeatLogsDBCompatibility(SQLiteConnection conn, string query)
        {
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }

            try
            {
                List<string> columns = new List<string>();
                string cmdStr = "PRAGMA table_info (`" + DBTableName + "`)";

                using (SQLiteCommand cmd = new SQLiteCommand(cmdStr, conn))
                {
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string name = reader.GetString(reader.GetOrdinal("name"));
                            columns.Add(name.ToLower());
                        }
                    }
                }

                string[,] _fields = Fields;
                for (int i = 0; i < _fields.GetLength(0); i++)
                {
                    string name = _fields[i, 0];
                    string type = _fields[i, 1];

                    try
                    {
                        if (!columns.Contains(name.ToLower()))
                        {
                            string cmd = string.Format("ALTER TABLE `" + DBTableName + "` ADD `{0}` {1} NULL", name, type);
                            _dataSource.ExecuteNonQuery(conn, cmd, new IDataParameter[0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Wraps the failure with the column and table names; the outer catch then
                        // logs the query and rethrows it.
                        throw new ApplicationException("Column " + name + " " + type + " could not be added to " + DBTableName + " table.", ex);
                    }
                }
            }
            catch 
            {
                // The query is logged only for context; the exception still reaches QueryHeatLogs
                // and its caller.
                Diagnostics.Logger.Instance.Publish(Diagnostics.Priority.Error, DateTime.UtcNow, "CheckHeatLogsDBCompatibility", "SQL Query = " + query, false, true);
                throw;
            }
            finally
            {
                
                // Leaves the connection closed on success and on failure, so callers must reopen
                // it.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }//CheckHeatLogsDBCompatibility

        /// <summary>
        /// A namspace qualified list of field names supported by this repository along with the associated storage type.
        /// </summary>
        public override string[,] Fields
        {
            get
            {
                return _fields;
            }
        }

        /// <summary>
        /// This repository supports changing of storage type
        /// </summary>
        public override bool AllowChangeStorageType
        {
            get { return true; }
        }//AllowChangeStorageType

        public override bool AllowsAnnotations
        {
            get { return true; }
        }//AllowsAnnotations

        /// <summary>
        /// Finds the package whose StartTime falls in the same millisecond as utcTimestamp and
        /// returns the requested column of that row. Backticks in field are doubled so the name
        /// stays one quoted identifier. On no match it returns false and result keeps utcTimestamp
        /// unchanged.
        /// </summary>
        public override bool TryGetLogPackageTime(string field, DateTime utcTimestamp, out DateTime result)
        {
            result = utcTimestamp;
            string cmd = null;
            try
            {
                cmd = "SELECT `" + field.Replace("`", "``") + "` FROM " + DBTableName + " " +
                        " WHERE (StartTime >= @TimestampA AND StartTime <= @TimestampB) " +
                        " AND EndTime >= @TimestampA " +
                        " ORDER BY STARTTIME ASC LIMIT 1";

                Dictionary<string, object> param = new Dictionary<string, object>();
                // 10000 ticks make one millisecond. If the timestamp's ticks end in 2345, dtA
                // drops those 2345 ticks and dtB lies 9990 ticks after dtA. Both bounds therefore
                // fall inside one millisecond, which cannot cross a month boundary, so only one
                // monthly database is queried.
                DateTime dtA = utcTimestamp.AddTicks(-(utcTimestamp.Ticks % 10000));
                DateTime dtB = utcTimestamp.AddTicks(9990 - (utcTimestamp.Ticks % 10000));

                param.Add("TimestampA", dtA);
                param.Add("TimestampB", dtB);
                
                Kernel.Message.Table table = QueryHeatLogs(dtA, dtB, cmd, param);
                if (table != null && table.Count > 0)
                {
                    // The stored value comes back without a kind, so it is marked as UTC before it
                    // is returned.
                    result = DateTime.SpecifyKind((DateTime)table[0][field], DateTimeKind.Utc);
                    return true;
                }
            }
            catch
            {
                // The failure is logged with the query and the timestamp, then rethrown.
                Diagnostics.Logger.Instance.Publish(Diagnostics.Priority.Error, DateTime.UtcNow, "TryGetLogPackageTime", "SQL Query = " + cmd + " Parameters - utcTimeStamp = " + utcTimestamp, false, true);
                throw;
            }
            return false;
        }//TryGetLogPackageTime

        public override Kernel.Message.Table GetLogsTable(DateTime utcTimestamp)
        {
            string query = null;
            try
            {
                // Only the month containing utcTimestamp is searched, and SavePackage files each
                // package under the month of its StartTime.
                query = "SELECT * FROM " + DBTableName + " WHERE StartTime <= @utcTimestamp AND EndTime >= @utcTimestamp ORDER BY EndTime DESC";
                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("utcTimestamp", utcTimestamp);

                return QueryHeatLogs(utcTimestamp, utcTimestamp, query, param);
            }
            catch (DataAccessException)
            {
                Diagnostics.Logger.Instance.Publish(Diagnostics.Priority.Error, DateTime.UtcNow, "GetLogsTable", "SQL Query = " + query + " Parameters - utcTimeStamp = " + utcTimestamp, false, true);
                return null;
            }
        }//GetLogsTable

        public override Kernel.Message.Table GetLogsTable(DateTime utcFrom, DateTime utcTo)
        {
            string query = null;
            try
            {
                // Together the four OR clauses select every package that overlaps the range: fully
                // inside it, starting in it, ending in it, or spanning it.
                query = "SELECT * FROM " + DBTableName + " WHERE StartTime >= @StartTime AND EndTime <= @EndTime ";
                query += "OR (StartTime >= @StartTime AND StartTime <= @EndTime) ";
                query += "OR (EndTime >= @StartTime AND EndTime <= @EndTime) ";
                query += "OR (StartTime < @StartTime AND EndTime > @EndTime) ";
                // Ordering applies within each monthly query; the rows are then merged month by
                // month from newest to oldest.
                query += "ORDER BY EndTime DESC";
                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("StartTime", utcFrom);
                param.Add("EndTime", utcTo);

                return QueryHeatLogs(utcFrom, utcTo, query, param);
            }
            catch (DataAccessException)
            {
                Diagnostics.Logger.Instance.Publish(Diagnostics.Priority.Error, DateTime.UtcNow, "GetLogsTable", "SQL Query = " + query + " Parameters - utcFrom = " + utcFrom + " utcTo = " + utcTo, false, true);
                return null;
            }
        }//GetLogsTable

        public override Kernel.Message.Table GetLogsByStartTimeTable(DateTime utcFrom, DateTime utcTo, string orderBy)
        {
            string query = null;
            try
            {
                // Selects packages contained in the range or containing either bound. A package
                // lying strictly inside the range is caught by the first clause.
                query = "SELECT * FROM " + DBTableName + " WHERE (StartTime >= @StartTime AND EndTime <= @EndTime) OR (@StartTime BETWEEN StartTime AND EndTime) OR (@EndTime BETWEEN StartTime AND EndTime) ";
                // The caller's ordering is appended only if it uses just word characters,
                // whitespace, commas and backticks. For example, "StartTime ASC, Duration DESC" is
                // kept, while a value containing ";" or "(" is dropped and no ORDER BY is added.
                if (!String.IsNullOrEmpty(orderBy) && Regex.IsMatch(orderBy, @"^[\w\s,`]+$"))
                    query += "ORDER BY " + orderBy;
                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("StartTime", utcFrom);
                param.Add("EndTime", utcTo);

                return QueryHeatLogs(utcFrom, utcTo, query, param);
            }
            catch (DataAccessException)
            {
                Diagnostics.Logger.Instance.Publish(Diagnostics.Priority.Error, DateTime.UtcNow, "GetLogsByStartTimeTable", "SQL Query = " + query + " Parameters - utcFrom = " + utcFrom + " utcTo = " + utcTo, false, true);
                return null;
            }
        }//GetLogsByStartTimeTable

        public override Kernel.Message.Table GetLogsByStartTimeTable(DateTime utcFrom, DateTime utcTo)
        {
            // Defaults to ascending start time within each monthly result.
            return GetLogsByStartTimeTable(utcFrom, utcTo, "StartTime ASC");
        }


        /// <summary>
        /// Saves the provided model to the correct SQLite database
        /// </summary>
        public override void SavePackage(Kernel.Message.Composite packageModel)
        {
            // The month of StartTime picks the database, and that database is created if it does
            // not exist.
            var startTime = (DateTime)packageModel.Properties["StartTime"];
            using (SQLiteConnection conn = GetConnection(startTime.Year, startTime.Month, true))
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                using (SQLiteTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        // The inherited file save runs before the insert. An exception from either
                        // one rolls back the transaction, which undoes only the database insert.
                        SaveHeatLogFile(packageModel);
                        SaveHeatLogDB(trans, packageModel);
                        trans.Commit();
                    }
                    catch
                    {
                        trans.Rollback();
                        throw;
                    }
                }
            }
        }//SavePackage
    }
}
