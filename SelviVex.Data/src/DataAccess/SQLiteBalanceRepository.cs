/*
 * Stores balance rows in a SQLite file named Balance.sqlite under the data source's base path, and
 * also in a shared in-memory database that has the same Balance table. Each row is identified by
 * FurnaceTap, ReactorTap, SubstationTap, X and Y, which callers pass as a pipe-joined key such as
 * "3|2|1|0.5|1.25", and it carries 16 double values from MW1 through Count. Every file connection
 * comes from GetConnection, which runs CheckBalanceCompatibility to bring the schema up to
 * _Version and then leaves the connection closed, so callers reopen it before use. SaveBalance,
 * the queries and the tracking-time accessors take the named "Balance" mutex through MutexManager,
 * and they return a default result when it cannot be acquired. The in-memory database is created,
 * filled through insertIntoMemoryDB, and read back joined with the file in
 * GetBalanceRowsbyKeyAsDict, which then empties it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Kernel.Message;

namespace SelviVex.Data.DataAccess
{
  public class SQLiteBalanceRepository : IBalanceRepository
  {
    /// <summary>
    /// Schema version that CheckBalanceCompatibility upgrades to and that CreateBalanceTable writes
    /// into every new Balance database; RepoVersion exposes it.
    /// </summary>
    public const short _Version = 2;
    #region Parameters
    /// <summary>
    /// Number of value columns per row, MW1 through Count, after the five key columns; it is also
    /// the length of each double array used as a dictionary value in SaveBalance and
    /// GetBalanceRowsbyKeyAsDict.
    /// </summary>
    private const int _columnNumber = 16;
    /// <summary>
    /// Mutex name shared by every method here that locks, so that writes and reads of the Balance
    /// data exclude each other.
    /// </summary>
    private string _mutexDataBaseBalanceKey = "Balance";
    private string _databasePath;
    /// <summary>
    /// Inn memory master connection parameter.
    /// </summary>
    private string _memConnectionString;
    /// <summary>
    /// Inn memory master connection object.
    /// </summary>
    private SQLiteConnection _masterConnection;
    //This will hold sqlite database and parameters instance 
    private IDataSource _dataSource;
    /// <summary>
    /// Column name and SQL type pairs in table order, 21 in all, with the three taps, X and Y
    /// first. The order matters: CreateBalanceTable builds the table from it, and the version-0
    /// migration copies rows back by position.
    /// </summary>
    private string[,] _fields = new string[,]{
      {"FurnaceTap", "INTEGER"},
      {"ReactorTap", "INTEGER"},
      {"SubstationTap", "INTEGER"},
      {"X", "DECIMAL(10,5)"},
      {"Y", "DECIMAL(10,5)"},
      {"MW1", "DECIMAL(10,5)"},
      {"MW2", "DECIMAL(10,5)"},
      {"MW3", "DECIMAL(10,5)"},
      {"V1", "DECIMAL(10,5)"},
      {"V2", "DECIMAL(10,5)"},
      {"V3", "DECIMAL(10,5)"},
      {"Z1", "DECIMAL(10,5)"},
      {"Z2", "DECIMAL(10,5)"},
      {"Z3", "DECIMAL(10,5)"},
      {"RWI1", "DECIMAL(10,5)"},
      {"RWI2", "DECIMAL(10,5)"},
      {"RWI3", "DECIMAL(10,5)"},
      {"RWIeu1", "DECIMAL(10,5)"},
      {"RWIeu2", "DECIMAL(10,5)"},
      {"RWIeu3", "DECIMAL(10,5)"},
      {"Count", "DECIMAL(10,5)"},
    };
    #endregion

    #region Constructors
    public SQLiteBalanceRepository(IDataSource ds)
    {
      _dataSource = ds;
      // The path is read through Context, which comes from _dataSource, so _dataSource has to be
      // assigned on the line above first.
      _databasePath = string.Format(CultureInfo.InvariantCulture, "{0}\\Balance.sqlite", Context.BasePath);
      _memConnectionString = "Data Source=InMemorySample;Mode=Memory;Cache=Shared";
    }
    #endregion

    #region Methods

    /// <summary>
    /// Create in memory Balance database.
    /// </summary>
    public void createInMemoryDB()
    {
      try
      {
        // Only the first call creates the connection; later calls keep the existing one and do
        // nothing.
        if (_masterConnection == null)
        {
          // This connection stays open in _masterConnection until deleteInMemoryDB. The
          // short-lived connections in insertIntoMemoryDB and GetBalanceRowsbyKeyAsDict use the
          // same connection string and depend on the Balance table it creates here.
          _masterConnection = new SQLiteConnection(_memConnectionString);
          _masterConnection.Open();
          using (SQLiteTransaction trans = _masterConnection.BeginTransaction())
          {
            CreateBalanceTable(trans);
            trans.Commit();
          }
        }
      }
      catch (System.Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Delete in memory Balance database.
    /// </summary>
    public void deleteInMemoryDB()
    {
      try
      {
        // Closing and clearing the master connection lets a later createInMemoryDB build the table
        // again; a second call does nothing.
        if (_masterConnection != null)
        {
          _masterConnection.Close();
          _masterConnection.Dispose();
          _masterConnection = null;
        }
      }
      catch (System.Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Insert Balance Information into in memory Balance database. 
    /// </summary>
    /// <param name="data"></param>
    public void insertIntoMemoryDB(Dictionary<string, double[]> data)
    {
      using (SQLiteConnection conn = new SQLiteConnection(_memConnectionString))
      {
        try
        {
          conn.Open();
          // SaveBalance writes to the in-memory Balance table, so createInMemoryDB has to have run
          // first. It takes the same mutex as writes to the file.
          SaveBalance(data, conn);
        }
        catch (System.Exception)
        {
          throw;
        }
        finally
        {
          if (conn.State == ConnectionState.Open)
            conn.Close();
        }
      }
    }

    /// <summary>
    /// Upgrades the file schema one version at a time, from the stored version up to _Version.
    /// Example: stored 0 runs case 0 (rebuild) and then the default case (add missing columns) and
    /// ends at 2; stored 1 runs only the default case; stored 2 or more changes nothing. The
    /// connection is always closed on exit, which is why GetConnection's callers reopen it.
    /// </summary>
    private void CheckBalanceCompatibility(SQLiteConnection conn)
    {
      if (conn.State != ConnectionState.Open)
        conn.Open();
      string step = "connection open";
      StringBuilder strCmd = new StringBuilder();
      try
      {
        short dbVersion = 0;
        string dbEncoding = string.Empty;
        // A failure in any step is rethrown as an ApplicationException. Its message names the last
        // value of step, which shows how far the upgrade got.
        dbVersion = SQLiteDataSource.GetDBUserVersion(conn);
        step = "version retrieved";
        // this is for incremental database upgrade versions
        for (; dbVersion < _Version; dbVersion++)
        {
          // upgrade to version dbVersion + 1
          switch (dbVersion)
          {
            // Version 0 rebuilds the table inside one transaction. Existing rows are copied into a
            // temporary table with their saved column definitions, the old table is dropped and
            // recreated from Fields, and the rows are copied back by position.
            case 0:
            {
              using (SQLiteTransaction trans = conn.BeginTransaction())
              {
                step = "beginning transaction";
                var savedFields = SQLiteDataSource.GetDBTableFields("Balance", conn, trans);
                step = "creating temp table";
                // The temporary table copies the column definitions read from the old table, so
                // the SELECT * below fits it column for column.
                strCmd = new StringBuilder("CREATE TEMPORARY TABLE `TempBalance` (");
                strCmd.Append(SQLiteDataSource.BuildSQLColumnsDefinition(savedFields) + ")");
                DataSource.ExecuteNonQuery(trans, strCmd.ToString());
                step = "moving to temp table";
                strCmd = new StringBuilder("INSERT INTO `TempBalance` SELECT * FROM `Balance`");
                DataSource.ExecuteNonQuery(trans, strCmd.ToString());
                step = "dropping Balance table";
                strCmd = new StringBuilder("DROP TABLE `Balance`");
                DataSource.ExecuteNonQuery(trans, strCmd.ToString());
                step = "creating new Balance table";
                // This also writes _Version as the stored version inside the transaction; the loop
                // still goes on to the default case for version 1.
                CreateBalanceTable(trans);
                step = "moving to new Balance table";
                // The 21 selected columns line up by position with the 21 columns of Fields. The
                // old MWCount1 column fills the new Count column.
                strCmd = new StringBuilder("INSERT INTO `Balance` SELECT `FurnaceTap`, `ReactorTap`, `SubstationTap`,"
                  + "`X`, `Y`, `MW1`, `MW2`, `MW3`,"
                  + "`V1`, `V2`, `V3`, `Z1`, `Z2`, `Z3`,"
                  + "`RWI1`, `RWI2`, `RWI3`,"
                  + "`RWIeu1`, `RWIeu2`, `RWIeu3`, `MWCount1` FROM `TempBalance`");
                DataSource.ExecuteNonQuery(trans, strCmd.ToString());
                step = "dropping temp table";
                strCmd = new StringBuilder("DROP TABLE `TempBalance`");
                DataSource.ExecuteNonQuery(trans, strCmd.ToString());
                trans.Commit();
              }
            } continue;

            // The default case runs for stored version 1, and also as the second step after case
            // 0.
            default:
            {
              // Each name in Fields that is absent from the table is added as a nullable column.
              // Existing columns are never changed or removed.
              var savedFields = SQLiteDataSource.GetDBTableFields("Balance", conn);
              // make sure all columns exist
              for (int i = 0; i < Fields.GetLength(0); i++)
              {
                var colName = Fields[i, 0];
                var colType = Fields[i, 1];

                if (savedFields.Find(f => f.Name == colName) == null)
                {
                  // column requested does not exist in database; must be created
                  var sql = "ALTER TABLE Balance ADD '" + colName + "' " + colType + " NULL;";
                  using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                    cmd.ExecuteNonQuery();
                }
              }
            } break;
          }
          // Reached only through the default case, because case 0 uses continue. It records
          // _Version, not dbVersion + 1, so the next loop test ends the loop.
          SQLiteDataSource.UpdateDBVersion(conn, _Version);
        }
      }
      catch (System.Exception e)
      {
        throw new System.ApplicationException("Could not check compatibility - " + step + " - " + e.Message, e);
      }
      finally
      {
        if (conn.State == ConnectionState.Open)
          conn.Close();
      }
    }

    /// <summary>
    /// Returns a file connection, or null when the database file is missing and createIfNull is
    /// false. With createIfNull it also creates the base directory and hands the data source the
    /// Balance and Tracking table builders.
    /// </summary>
    public SQLiteConnection GetConnection(bool createIfNull)
    {
      if (!Directory.Exists(Context.BasePath))
      {
        if (createIfNull)
          Directory.CreateDirectory(Context.BasePath);
      }
      string dbPath = _databasePath;
      if (!File.Exists(dbPath) && !createIfNull)
        return null;
      SQLiteConnection conn;
      if (createIfNull)
        conn = (SQLiteConnection)_dataSource.GetConnection(dbPath, CreateBalanceTable, CreateTrackingTable);
      else
        conn = (SQLiteConnection)_dataSource.GetConnection(dbPath, null);
      // Every non-null connection goes through the schema upgrade and comes back closed.
      if (conn != null)
        CheckBalanceCompatibility(conn);
      return conn;
    }

    /// <summary>
    /// Builds the Balance table and its indexes on the transaction's connection and stamps the
    /// schema version. The IF NOT EXISTS clauses make repeated calls harmless to existing data.
    /// </summary>
    protected void CreateBalanceTable(IDbTransaction trans)
    {
      Utilities.SetPageSize(trans);
      string step = string.Empty;
      StringBuilder strCmd = new StringBuilder();
      try
      {
        // make sure Balance table exists
        step = "Creating table Balance";

        strCmd = new StringBuilder("CREATE TABLE IF NOT EXISTS `Balance` (");
        strCmd.Append(SQLiteDataSource.BuildSQLColumnsDefinition(Fields,
          new List<string> { "FurnaceTap", "ReactorTap", "SubstationTap"}));
        strCmd.Append(")");
        using (IDbCommand cmd = trans.Connection.CreateCommand())
        {
          cmd.CommandText = strCmd.ToString();
          cmd.ExecuteNonQuery();
        }

        // create index
        step = "Creating Balance Unique Index";
        // The unique index over the five key columns is what makes SaveBalance's INSERT OR REPLACE
        // overwrite a row that has the same taps, X and Y, instead of adding a duplicate.
        strCmd = new StringBuilder("CREATE UNIQUE INDEX IF NOT EXISTS 'Balance_Id_Idx' ");
        strCmd.Append("ON Balance ('FurnaceTap','ReactorTap','SubstationTap','X','Y')");

        using (IDbCommand cmd = trans.Connection.CreateCommand())
        {
          cmd.CommandText = strCmd.ToString();
          cmd.ExecuteNonQuery();
        }
        
        // create taps index
        step = "Creating Balance Taps Index";
        // Supports lookups and grouping by tap triple, as in GetTapCombinations,
        // GeneralBalanceQuery and the tap-filtered GetBalance.
        strCmd = new StringBuilder("CREATE INDEX IF NOT EXISTS 'Balance_Taps_Idx' ");
        strCmd.Append("ON Balance ('FurnaceTap','ReactorTap','SubstationTap')");

        using (IDbCommand cmd = trans.Connection.CreateCommand())
        {
          cmd.CommandText = strCmd.ToString();
          cmd.ExecuteNonQuery();
        }

        step = "Setting table Balance version";
        SQLiteDataSource.UpdateDBVersion(trans.Connection, _Version);

      }
      catch (System.Exception e)
      {
        throw new System.ApplicationException("Could not check compatibility - " + step + " - " + strCmd.ToString() + " - " + e.Message, e);
      }
    }

    /// <summary>
    /// Connection-based wrapper that opens the connection if needed, runs the transactional builder
    /// and commits, and always closes the connection afterwards.
    /// </summary>
    protected void CreateBalanceTable(IDbConnection conn)
    {
      try
      {
        if (conn.State != ConnectionState.Open)
          conn.Open();
        using (SQLiteTransaction trans = (SQLiteTransaction)conn.BeginTransaction())
        {
          CreateBalanceTable(trans);
          trans.Commit();
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        if (conn.State == ConnectionState.Open)
          conn.Close();
      }
    }

    /// <summary>
    /// Creates the one-column Tracking table and inserts a row whose value is DateTime.MinValue
    /// converted to UTC. LastProcessedTime reads the first row and updates every row.
    /// </summary>
    protected void CreateTrackingTable(IDbConnection conn)
    {
      try
      {
        if (conn.State != ConnectionState.Open)
          conn.Open();

        Utilities.SetPageSize(conn);

        StringBuilder strCmd = new StringBuilder("CREATE TABLE IF NOT EXISTS `Tracking` (");
        strCmd.Append("`Timestamp` TIMESTAMP NOT NULL)");

        using (IDbCommand cmd = conn.CreateCommand())
        {
          cmd.CommandText = strCmd.ToString();
          cmd.ExecuteNonQuery();
        }
        strCmd = new StringBuilder("INSERT INTO 'Tracking' VALUES (@Timestamp)");

        using (IDbCommand cmd = conn.CreateCommand())
        {
          cmd.Parameters.Add(new SQLiteParameter("Timestamp", System.DateTime.MinValue.ToUniversalTime()));
          cmd.CommandText = strCmd.ToString();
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
          conn.Close();
      }
    }

    /// <summary>
    /// Runs a query on the file database, which GetConnection(true) creates if it is missing. It
    /// returns a copy of the result, or null when ExecuteQuery reports no rows, so callers check
    /// for null rather than for an empty table.
    /// </summary>
    private Table QueryBalance(string query, Dictionary<string, object> param)
    {
      Table sqlTable = null;
      using (SQLiteConnection conn = GetConnection(true))
      {
        if (conn != null)
        {
          // GetConnection returns the connection closed after the compatibility check, so it has
          // to be reopened here.
          if (conn.State != ConnectionState.Open) conn.Open();
          var parameters = new List<SQLiteParameter>();
          if (param != null)
          {
            foreach (var pair in param)
              parameters.Add(new SQLiteParameter(pair.Key, pair.Value));
          }
          Table tblTmp;
          // The copy is taken while the connection is still open, before the using block disposes
          // it.
          if (_dataSource.ExecuteQuery(out tblTmp, conn, query, parameters.ToArray()) > 0
            && sqlTable == null)
            sqlTable = (Table)tblTmp.Copy();
        }
      }
      return sqlTable;
    }
    #region Properties

    /// <summary>
    /// Gets the database schema.
    /// </summary>
    /// <value>The database schema.</value>
    public string[,] Fields
    {
      get { return _fields; }
    }
    #endregion

    /// <summary>
    /// Gets the number of columns.
    /// </summary>
    /// <value>The number of columns.</value>
    public int numberOfColumns
    {
      get { return _columnNumber; }
    }

    /// <summary>
    /// Opens the file database, creating it if necessary, writes the rows through the connection
    /// overload, and closes the connection even when the write throws.
    /// </summary>
    public int SaveBalance(Dictionary<string, double[]> data)
    {
      int rowsAffected = 0;
      using (SQLiteConnection conn = GetConnection(true))
      {
        try
        {
          rowsAffected = SaveBalance(data, conn);
        }
        finally
        {
          if (conn.State == ConnectionState.Open)
            conn.Close();
        }
      }
      return rowsAffected;
    }

    /// <summary>
    /// Upserts each dictionary entry into the Balance table on the given connection, whether that
    /// is the file or the in-memory database, and returns the summed row counts from
    /// ExecuteNonQuery. It returns 0 without writing when the mutex is not acquired.
    /// </summary>
    public int SaveBalance(Dictionary<string, double[]> data, SQLiteConnection conn)
    {
      int rowsAffected = 0;
      List<string> XYList = new List<string>();
      // The parameter order matches the column list, and the column list matches the order of the
      // values array: MW1 is at index 0 and Count at index 15.
      string saveString = "INSERT OR REPLACE INTO 'Balance' (FurnaceTap, ReactorTap, SubstationTap, X, Y, MW1, MW2, MW3, V1, V2, V3, "
                        + "Z1, Z2, Z3, RWI1, RWI2, RWI3, RWIeu1, RWIeu2, RWIeu3, Count) "
                        + "VALUES (@FurnaceTap, @ReactorTap, @SubstationTap, @X, @Y, @MW1, @MW2, @MW3, @V1, @V2, @V3, "
                        + "@Z1, @Z2, @Z3, @RWI1, @RWI2, @RWI3, @RWIeu1, @RWIeu2, @RWIeu3, @Count); ";
      var waitError = false;
      try
      {
        waitError = MutexManager.WaitOne(_mutexDataBaseBalanceKey);

        if (!waitError)
        {
          return rowsAffected;
        }

        if (conn.State != System.Data.ConnectionState.Open)
        {
          conn.Open();
        }

        // All rows go into one transaction with a single commit. If any row throws, the
        // transaction is disposed without a commit, so none of this batch is kept.
        using (SQLiteTransaction trans = conn.BeginTransaction())
        {
          using (SQLiteCommand cmd = new SQLiteCommand(saveString, conn))
          {
            SQLiteParameter FT = new SQLiteParameter("@FurnaceTap");
            SQLiteParameter RT = new SQLiteParameter("@ReactorTap");
            SQLiteParameter ST = new SQLiteParameter("@SubstationTap");
            SQLiteParameter xVal = new SQLiteParameter("@X");
            SQLiteParameter yVal = new SQLiteParameter("@Y");
            SQLiteParameter MW1 = new SQLiteParameter("@MW1");
            SQLiteParameter MW2 = new SQLiteParameter("@MW2");
            SQLiteParameter MW3 = new SQLiteParameter("@MW3");
            SQLiteParameter V1 = new SQLiteParameter("@V1");
            SQLiteParameter V2 = new SQLiteParameter("@V2");
            SQLiteParameter V3 = new SQLiteParameter("@V3");
            SQLiteParameter Z1 = new SQLiteParameter("@Z1");
            SQLiteParameter Z2 = new SQLiteParameter("@Z2");
            SQLiteParameter Z3 = new SQLiteParameter("@Z3");
            SQLiteParameter RWI1 = new SQLiteParameter("@RWI1");
            SQLiteParameter RWI2 = new SQLiteParameter("@RWI2");
            SQLiteParameter RWI3 = new SQLiteParameter("@RWI3");
            SQLiteParameter RWIeu1 = new SQLiteParameter("@RWIeu1");
            SQLiteParameter RWIeu2 = new SQLiteParameter("@RWIeu2");
            SQLiteParameter RWIeu3 = new SQLiteParameter("@RWIeu3");
            SQLiteParameter count = new SQLiteParameter("@Count");

            cmd.Parameters.Add(FT);
            cmd.Parameters.Add(RT);
            cmd.Parameters.Add(ST);
            cmd.Parameters.Add(xVal);
            cmd.Parameters.Add(yVal);
            cmd.Parameters.Add(MW1);
            cmd.Parameters.Add(MW2);
            cmd.Parameters.Add(MW3);
            cmd.Parameters.Add(V1);
            cmd.Parameters.Add(V2);
            cmd.Parameters.Add(V3);
            cmd.Parameters.Add(Z1);
            cmd.Parameters.Add(Z2);
            cmd.Parameters.Add(Z3);
            cmd.Parameters.Add(RWI1);
            cmd.Parameters.Add(RWI2);
            cmd.Parameters.Add(RWI3);
            cmd.Parameters.Add(RWIeu1);
            cmd.Parameters.Add(RWIeu2);
            cmd.Parameters.Add(RWIeu3);
            cmd.Parameters.Add(count);
            // One prepared command is reused for every row; only the parameter values change
            // inside the loop.
            cmd.Prepare();

            foreach (var row in data)
            {
              // The key has to hold at least five pipe-separated parts:
              // FurnaceTap|ReactorTap|SubstationTap|X|Y.
              string[] keyString = row.Key.Split('|');
              string xyString = string.Format("{0}|{1}", keyString[3], keyString[4]);
              if (!XYList.Contains(xyString))
              {
                XYList.Add(xyString);
              }
              // int.Parse and double.Parse use the current culture, so the key's number format has
              // to match it. Example: "3|2|1|0.5|1.25" gives taps 3, 2, 1 with X 0.5 and Y 1.25
              // under a culture that uses a dot for decimals.
              FT.Value = int.Parse(keyString[0]);
              RT.Value = int.Parse(keyString[1]);
              ST.Value = int.Parse(keyString[2]);
              xVal.Value = double.Parse(keyString[3]);
              yVal.Value = double.Parse(keyString[4]);
              // Each values array needs at least 16 entries, indexes 0 through 15; a shorter one
              // throws here and the batch is not committed.
              MW1.Value = row.Value[0];
              MW2.Value = row.Value[1];
              MW3.Value = row.Value[2];
              V1.Value = row.Value[3];
              V2.Value = row.Value[4];
              V3.Value = row.Value[5];
              Z1.Value = row.Value[6];
              Z2.Value = row.Value[7];
              Z3.Value = row.Value[8];
              RWI1.Value = row.Value[9];
              RWI2.Value = row.Value[10];
              RWI3.Value = row.Value[11];
              RWIeu1.Value = row.Value[12];
              RWIeu2.Value = row.Value[13];
              RWIeu3.Value = row.Value[14];
              count.Value = row.Value[15];

              rowsAffected += cmd.ExecuteNonQuery();
            }
          }
          trans.Commit();
        }
      }
      catch (SQLiteException )
      {
        throw;
      }
      catch (System.Exception )
      {
        throw;
      }
      finally
      {
        MutexManager.SafeReleaseMutex(waitError, _mutexDataBaseBalanceKey);
      }
      return rowsAffected;
    }

    /// <summary>
    /// Get Tap with combinations alog the biggest number.
    /// </summary>
    /// <returns></returns>
    public Table GetTapCombinations()
    {
      Table sqlTable = null;
      var waitError = false;
      try
      {
        waitError = MutexManager.WaitOne(_mutexDataBaseBalanceKey);
        if (!waitError)
        {
          return sqlTable;
        }
        // Returns one row per tap triple with the number of stored X/Y rows under it in cnt, with
        // the largest count first.
        sqlTable = QueryBalance("SELECT FurnaceTap, ReactorTap, SubstationTap, COUNT(*) cnt "
                                + "FROM 'Balance' GROUP BY FurnaceTap, ReactorTap, SubstationTap "
                                + "ORDER BY cnt DESC", null);
      }
      catch
      {
      }
      finally
      {
        MutexManager.SafeReleaseMutex(waitError, _mutexDataBaseBalanceKey);
      }
      return sqlTable;
    }

    /// <summary>
    /// Get Balance as dictionary. Using in memory dater base.
    /// First Load info from Balance database to in memory database.
    /// Execute query.
    /// Generate dictionary.
    /// Delete every item from in memory dater base.
    /// </summary>
    /// <returns></returns>
    public Dictionary<string, double[]> GetBalanceRowsbyKeyAsDict()
    {
      // Returns the file rows whose five key values also exist in the in-memory Balance table. The
      // keys have the same pipe format that SaveBalance parses, and the in-memory table is emptied
      // afterwards. It does not take the Balance mutex.
      Dictionary<string, double[]> data = new Dictionary<string, double[]>();
      try
      {
        // ATTACH is per connection, so db1 is visible only through masterconn and goes away when
        // that connection is disposed.
        string copyQuery = "attach @dbPath as db1";
        // A is the in-memory table and B is the file table. The inner join keeps only keys present
        // in both and returns B's values, so rows held only in memory are dropped.
        string query = "Select B.FurnaceTap, B.ReactorTap, B.SubstationTap, B.X, B.Y, " +
                       "B.MW1, B.MW2, B.MW3, " +
                       "B.V1, B.V2, B.V3," +
                       "B.Z1, B.Z2, B.Z3, " +
                       "B.RWI1, B.RWI2, B.RWI3," +
                       "B.RWIeu1, B.RWIeu2, B.RWIeu3, B.Count FROM 'Balance' as A " +
                       "inner join db1.Balance as B on " +
                       "A.FurnaceTap = B.FurnaceTap AND " +
                       "A.ReactorTap = B.ReactorTap AND " +
                       "A.SubstationTap = B.SubstationTap AND " +
                       "A.X = B.X AND " +
                       "A.Y = B.Y";
        using (var masterconn = new SQLiteConnection(_memConnectionString))
        {
          masterconn.Open();
          using (var cmd = new SQLiteCommand(copyQuery, masterconn))
          {
            cmd.Parameters.AddWithValue("@dbPath", _databasePath);
            cmd.ExecuteNonQuery();
          }

          using (var selectCommand = new SQLiteCommand(query, masterconn))
          {
            SQLiteDataReader dr = selectCommand.ExecuteReader();
            if (dr != null && dr.HasRows)
              while (dr.Read())
              {
                object[] rowdata = new object[dr.FieldCount];
                dr.GetValues(rowdata);
                // The key is rebuilt from the returned values with default formatting, in the same
                // order as SaveBalance's input, such as "3|2|1|0.5|1.25".
                var key = string.Format("{0}|{1}|{2}|{3}|{4}", rowdata[0], rowdata[1], rowdata[2], rowdata[3], rowdata[4]);
                if (!data.ContainsKey(key))
                {
                  // A key returned more than once reuses its array, so the last row read wins.
                  data.Add(key, new double[_columnNumber]);
                }
                // Columns 5 through 20 of the result map to indexes 0 through 15 of the array.
                for (int i = 0; i < _columnNumber; i++)
                {
                  try
                  {
                    data[key][i] = System.Convert.ToDouble(rowdata[i + 5]);
                  }
                  catch
                  {
                    data[key][i] = 0;
                  }
                }
              }
            dr.Close();
          }
        }
        // Runs only after the read succeeds. It clears the in-memory rows so that the next fill
        // starts empty; an exception earlier leaves them in place.
        using (var conn = new SQLiteConnection(_memConnectionString))
        {
          conn.Open();
          var delete = conn.CreateCommand();
          delete.CommandText = "DELETE FROM 'Balance';" +"\r\n" +
                              "VACUUM;";
          delete.ExecuteNonQuery();
          conn.Close();
        }
      }
      catch (System.Exception )
      {
        throw;
      }
      return data;
    }

    /// <summary>
    /// Adds to each row its share of the tap triple's total Count. Example: two rows under one
    /// triple with Count 3 and 1 give TapFreq 4, so FreqPct is 75.0 and 25.0. The 100.0 literal
    /// forces non-integer division. The string ends with a space so that a WHERE clause can be
    /// appended.
    /// </summary>
    protected const string GeneralBalanceQuery = "SELECT b.FurnaceTap AS FurnaceTap, b.ReactorTap AS ReactorTap, b.SubstationTap AS SubstationTap, " +
      "b.X AS X, b.Y AS Y, " +
      "b.MW1 AS MW1, b.MW2 AS MW2, b.MW3 AS MW3, b.V1 AS V1, b.V2 AS V2, b.V3 AS V3, " +
      "b.Z1 AS Z1, b.Z2 AS Z2, b.Z3 AS Z3, " +
      "b.RWI1 AS RWI1, b.RWI2 AS RWI2, b.RWI3 AS RWI3, " +
      "b.RWIeu1 AS RWIeu1, b.RWIeu2 AS RWIeu2, b.RWIeu3 AS RWIeu3, " +
      "b.Count AS Freq, (100.0 * b.Count / b2.TapFreq) AS FreqPct " +
      "FROM Balance AS b " +
      "JOIN (" +
      "SELECT b2.FurnaceTap, b2.ReactorTap, b2.SubstationTap, SUM(b2.Count) AS TapFreq " +
      "FROM Balance AS b2 " +
      "GROUP BY b2.FurnaceTap, b2.ReactorTap, b2.SubstationTap " +
      ") AS b2 USING(FurnaceTap, ReactorTap, SubstationTap) ";

    /// <summary>
    /// Get general Balance.
    /// </summary>
    /// <returns></returns>
    public Table GetBalance()
    {
      Table sqlTable = null;
      var waitError = false;
      try
      {
        waitError = MutexManager.WaitOne(_mutexDataBaseBalanceKey);
        if (!waitError)
        {
          return sqlTable;
        }
        // There is no catch here: errors propagate after the finally releases the mutex. A null
        // result means either no rows or no lock.
        sqlTable = QueryBalance(GeneralBalanceQuery, null);

      }
      finally
      {
        MutexManager.SafeReleaseMutex(waitError, _mutexDataBaseBalanceKey);
      }
      return sqlTable;
    }

    /// <summary>
    /// Get Balance for taps.
    /// </summary>
    /// <param name="fceTap"></param>
    /// <param name="reacTap"></param>
    /// <param name="subTap"></param>
    /// <returns></returns>
    public Table GetBalance(int fceTap, int reacTap, int subTap)
    {
      Table sqlTable = null;
      var waitError = false;
      try
      {
        waitError = MutexManager.WaitOne(_mutexDataBaseBalanceKey);
        if (!waitError)
        {
          return sqlTable;
        }
        // Narrows GeneralBalanceQuery to one tap triple. FreqPct is still computed against that
        // triple's full total, because the subquery groups before the filter applies.
        string query = GeneralBalanceQuery + "WHERE b.FurnaceTap = @FurnaceTap AND b.ReactorTap = @ReactorTap AND b.SubstationTap = @SubstationTap";
        var param = new Dictionary<string, object>();
        param.Add("FurnaceTap", fceTap);
        param.Add("ReactorTap", reacTap);
        param.Add("SubstationTap", subTap);

        sqlTable = QueryBalance(query, param);
      }
      finally
      {
        MutexManager.SafeReleaseMutex(waitError, _mutexDataBaseBalanceKey);
      }
      return sqlTable;
    }

    public DateTime LastProcessedTime
    {
      get
      {
        // This default comes back when the mutex is not acquired or Tracking has no rows.
        DateTime xVal = System.DateTime.MinValue.ToUniversalTime();
        bool waitError = false;
        try
        {
          waitError = MutexManager.WaitOne(_mutexDataBaseBalanceKey);
          if (!waitError)
          {
            return xVal;
          }
          // Goes through QueryBalance, so reading the time creates the database file and tables if
          // they are missing.
          Table sqlTable = QueryBalance("SELECT * FROM 'Tracking'", null);

          if (sqlTable != null && sqlTable.Count > 0)
          {
            // Only the first row is read. SpecifyKind relabels the stored value as UTC without
            // converting it.
            xVal = DateTime.SpecifyKind((DateTime)sqlTable[0]["Timestamp"], DateTimeKind.Utc);
          }
        }
        finally
        {
          MutexManager.SafeReleaseMutex(waitError, _mutexDataBaseBalanceKey);
        }
        return xVal;
      }
      set
      {
        var waitError = false;
        try
        {
          waitError = MutexManager.WaitOne(_mutexDataBaseBalanceKey);
          if (!waitError)
          {
            return;
          }

          using (SQLiteConnection conn = GetConnection(true))
          {
            // With no WHERE clause the statement sets every Tracking row. The value is written as
            // given, so ResetProcessed marks it as UTC first.
            StringBuilder strCmd = new StringBuilder("UPDATE 'Tracking' SET 'Timestamp' = @Timestamp");

            if (conn.State != ConnectionState.Open) conn.Open();

            using (IDbCommand cmd = conn.CreateCommand())
            {
              cmd.Parameters.Add(new SQLiteParameter("Timestamp", value));
              cmd.CommandText = strCmd.ToString();
              cmd.ExecuteNonQuery();
            }
          }
        }
        finally
        {
          MutexManager.SafeReleaseMutex(waitError, _mutexDataBaseBalanceKey);
        }
      }
    }

    /// <summary>
    /// Clears all balance rows from the file, tears down the in-memory database, and then records
    /// ts as the last processed time. If the mutex is not acquired, it returns before doing any of
    /// these.
    /// </summary>
    public void ResetProcessed(DateTime ts)
    {
      var waitError = false;
      try
      {
        waitError = MutexManager.WaitOne(_mutexDataBaseBalanceKey);
        if (!waitError)
        {
          return;
        }
        // GetConnection(false) does not create a missing database, so when there is no file, the
        // deletion and the in-memory teardown are skipped.
        using (SQLiteConnection conn = GetConnection(false))
        {
          if (conn != null)
          {
            if (conn.State != ConnectionState.Open) conn.Open();
            _dataSource.ExecuteNonQuery(conn, "DELETE FROM 'Balance'");
            using (var cmd = conn.CreateCommand())
            {
              cmd.CommandText = "vacuum;";
              cmd.ExecuteNonQuery();
            }
            try
            {
              // A failure while tearing down the in-memory database is ignored, so it cannot stop
              // the reset.
              deleteInMemoryDB();
            }
            catch
            {
            }
          }
        }
      }
      finally
      {
        MutexManager.SafeReleaseMutex(waitError, _mutexDataBaseBalanceKey);
      }
      // This runs after the finally has released the mutex, because the LastProcessedTime setter
      // takes the same mutex itself. The setter uses GetConnection(true), so it can create the
      // database that the deletion step skipped.
      try
      {
        // SpecifyKind changes only the label. Example: a Local 10:00 is stored as 10:00 UTC, not
        // shifted by the local offset.
        if (ts.Kind != DateTimeKind.Utc)
          ts = DateTime.SpecifyKind(ts, DateTimeKind.Utc);
        LastProcessedTime = ts;
      }
      catch (System.Exception e)
      {
        // A failure to store the time is published as a diagnostic instead of being thrown, so the
        // rows may be cleared while the old time stays recorded.
        SelviVex.Diagnostics.Util.PublishDiagnostic((SelviVex.Diagnostics.Priority)8, "Date in SQLite was not succesfully changed", e, false, 1);
      }
    }
    #endregion

    #region IRepository Members
    public IDataSource DataSource
    {
      get { return _dataSource; }
    }

    public DataAccessContext Context
    {
      // The base path used for the database file and its directory comes from the data source's
      // context.
      get { return _dataSource.Context; }
    }

    public short RepoVersion
    {
      get { return _Version; }
    }
    #endregion
  }
}
