/*
 * Stores and reads overcurrent curve formulas, keyed by a standard name and a shape name, in a
 * SQLite file under the data source's base path. Each read and save obtains its connection through
 * GetOvercurrentConnection(true), which creates the directory if needed and passes
 * CreateOvercurrentTable as the table-creation handler. That handler builds the table and index
 * and then seeds the built-in curves through InsertDefaults, which itself goes back through
 * SaveShape. The read methods funnel into QueryOvercurrent, which binds a dictionary as named
 * parameters and yields null when no rows come back. SaveShape looks a row up with GetShape first
 * and then either inserts it or rewrites its formula, so one standard and shape pair maps to one
 * stored formula.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Text;

using Kernel.Message;

namespace SelviVex.Data.DataAccess
{
    /// <summary>
    /// Defines methods used to create, read, update, and delete an <see cref="OvercurrentChartElement">Overcurrent Standard</see> from a SQLite database.
    /// </summary>
    public class SQLiteOvercurrentRepository : IOvercurrentRepository, IRepository
    {
        /// <summary>
        /// The current version of this <see cref="IRepository">type of repository</see>.
        /// </summary>
        public const short _Version = 0;
        /// <summary>
        /// Supplies the base path through its Context and runs the actual connection, query and
        /// non-query calls; set only by the constructor.
        /// </summary>
        protected IDataSource _dataSource = null;

        /// <summary>
        /// Column name and SQLite type pairs; row order sets the column order of the CREATE TABLE
        /// statement, and CreateOvercurrentTable marks Standard and Shape NOT NULL by matching
        /// these names.
        /// </summary>
        private string[,] _fields = {
			{"Standard","TEXT"},
            {"Shape","TEXT"},
            {"Formula","TEXT"},
		};

        #region Properties

        public string[,] Fields
        {
            get { return _fields; }
        }
        public IDataSource DataSource
        {
            get { return _dataSource; }
        }
        /// <summary>
        /// Reads through to the data source, so this throws if the repository was built with a null
        /// data source.
        /// </summary>
        public DataAccessContext Context
        {
            get { return _dataSource.Context; }
        }
        /// <summary>
        /// The current version of this <see cref="IRepository">type of repository</see>.
        /// </summary>
        public short RepoVersion
        {
            get { return _Version; }
        }

        #endregion

        /// <summary>
        /// Only stores the data source; no file or connection is touched until the first query or
        /// save.
        /// </summary>
        public SQLiteOvercurrentRepository(SQLiteDataSource ds)
        {
            _dataSource = ds;
        }

        /// <summary>
        /// Seeds the built-in curves when the table is created; each formula is stored verbatim as
        /// text with its [DialTimeMultiplier] and [Iipu] placeholders, and nothing here evaluates
        /// it.
        /// </summary>
        private void InsertDefaults()
        {
            try
            {
                this.SaveShape("ANSI", "ExtremelyInverse", "[DialTimeMultiplier] * (0.0399 + (0.2294 / ([Iipu] - 0.5)) + (3.0094 / Pow([Iipu] - 0.5, 2)) + (0.7222 / Pow([Iipu] - 0.5, 3)) )");
                this.SaveShape("ANSI", "VeryInverse", "[DialTimeMultiplier] * (0.0615 + (0.7989 / ([Iipu] - 0.34)) + (-0.184 / Pow([Iipu] - 0.34, 2)) + (4.0505 / Pow([Iipu] - 0.34, 3)) )");
                this.SaveShape("ANSI", "NormallyInverse", "[DialTimeMultiplier] * (0.0274 + (2.2614 / ([Iipu] - 0.3)) + (-4.1899 / Pow([Iipu] - 0.3, 2)) + (9.1272 / Pow([Iipu] - 0.3, 3)) )");
                this.SaveShape("ANSI", "ModeratelyInverse", "[DialTimeMultiplier] * (0.1735 + (0.6791 / ([Iipu] - 0.8)) + (-0.08 / Pow([Iipu] - 0.8, 2)) + (0.1271 / Pow([Iipu] - 0.8, 3)) )");

                this.SaveShape("IEC", "StandardInverse", "0.14 * [DialTimeMultiplier]/(Pow([Iipu],0.02) - 1.0)");
                this.SaveShape("IEC", "VeryInverse", "13.5 * [DialTimeMultiplier]/(Pow([Iipu],1.0) - 1.0)");
                this.SaveShape("IEC", "ExtremelyInverse", "80.0 * [DialTimeMultiplier]/(Pow([Iipu],2.0) - 1.0)");
                this.SaveShape("IEC", "ShortInverse", "0.05 * [DialTimeMultiplier]/(Pow([Iipu],0.04) - 1.0)");

                this.SaveShape("GE - IAC", "ExtremelyInverse", "[DialTimeMultiplier] * (0.004 + (0.6379 / ([Iipu] - 0.62)) + (1.7872 / Pow([Iipu] - 0.62, 2)) + (0.2461 / Pow([Iipu] - 0.62, 3)) )");
                this.SaveShape("GE - IAC", "VeryInverse", "[DialTimeMultiplier] * (0.09 + (0.7955 / ([Iipu] - 0.1)) + (-1.2885 / Pow([Iipu] - 0.1, 2)) + (7.9586 / Pow([Iipu] - 0.1, 3)) )");
                this.SaveShape("GE - IAC", "NormallyInverse", "[DialTimeMultiplier] * (0.2078 + (0.863 / ([Iipu] - 0.8)) + (-0.418 / Pow([Iipu] - 0.8, 2)) + (0.1947 / Pow([Iipu] - 0.8, 3)) )");
                this.SaveShape("GE - IAC", "ModeratelyInverse", "[DialTimeMultiplier] * (0.0428 + (0.0609 / ([Iipu] - 0.62)) + (-0.001 / Pow([Iipu] - 0.62, 2)) + (0.0221 / Pow([Iipu] - 0.62, 3)) )");

                // Saving a standard and shape pair that already exists finds the row in SaveShape
                // and takes the UPDATE path, so these calls rewrite the IEC formulas stored just
                // above rather than adding rows.
                this.SaveShape("IEC", "StandardInverse", "0.14 * [DialTimeMultiplier]/(Pow([Iipu],0.02) - 1.0)");
                this.SaveShape("IEC", "VeryInverse", "13.5 * [DialTimeMultiplier]/(Pow([Iipu],1.0) - 1.0)");
                this.SaveShape("IEC", "ExtremelyInverse", "80.0 * [DialTimeMultiplier]/(Pow([Iipu],2.0) - 1.0)");
                this.SaveShape("IEC", "ShortInverse", "0.05 * [DialTimeMultiplier]/(Pow([Iipu],0.04) - 1.0)");

                this.SaveShape("Westinghouse", "VeryInverse", "0.1148 * [DialTimeMultiplier]/(Pow([Iipu],1.0) - 1.35) + 0.01291 * [DialTimeMultiplier]");
                this.SaveShape("Westinghouse", "StandardInverse", "0.1717 * [DialTimeMultiplier]/(Pow([Iipu],1.0) - 1.27) + 0.01991 * [DialTimeMultiplier]");
                this.SaveShape("Westinghouse", "ModeratelyInverse", "0.13 * [DialTimeMultiplier]/(Pow([Iipu],1.0) - 0.8) + 0.02187 * [DialTimeMultiplier]");
                this.SaveShape("Westinghouse", "DefiniteInverse", "0.0279 * [DialTimeMultiplier]/(Pow([Iipu],1.0) - 1.19) + 0.0327 * [DialTimeMultiplier]");
                this.SaveShape("Westinghouse", "LongInverse", "0.5737 * [DialTimeMultiplier]/(Pow([Iipu],1.0) - 1.13) + 0.34154 * [DialTimeMultiplier]");
                this.SaveShape("Westinghouse", "ShortInverse", "0.0306 * [DialTimeMultiplier]/(Pow([Iipu],1.0) - 0.675) + 0.00466 * [DialTimeMultiplier]");

                this.SaveShape("Basler", "FixedTime", "0.0 * [DialTimeMultiplier]/(Pow([Iipu],0.0) - 0.0) + 1.0 * [DialTimeMultiplier] + 0.0");
                this.SaveShape("Basler", "ExtremelyInverse", "7.7624 * [DialTimeMultiplier]/(Pow([Iipu],2.0938) - 1.0) + 0.02758 * [DialTimeMultiplier] + 0.028");
                this.SaveShape("Basler", "VeryInverse", "5.4678 * [DialTimeMultiplier]/(Pow([Iipu],2.0469) - 1.0) + 0.10814 * [DialTimeMultiplier] + 0.028");
                this.SaveShape("Basler", "Inverse", "8.9341 * [DialTimeMultiplier]/(Pow([Iipu],2.0938) - 1.0) + 0.17966 * [DialTimeMultiplier] + 0.028");
                this.SaveShape("Basler", "ModerateInverse", "0.3022 * [DialTimeMultiplier]/(Pow([Iipu],0.5) - 1.0) + 0.1284 * [DialTimeMultiplier] + 0.028");
                this.SaveShape("Basler", "DefiniteTime", "0.4797 * [DialTimeMultiplier]/(Pow([Iipu],1.5625) - 1.0) + 0.21259 * [DialTimeMultiplier] + 0.028");
                this.SaveShape("Basler", "LongInverse", "5.143 * [DialTimeMultiplier]/(Pow([Iipu],1.0) - 1.0) + 2.18592 * [DialTimeMultiplier] + 0.028");
                this.SaveShape("Basler", "ShortInverse", "0.2663 * [DialTimeMultiplier]/(Pow([Iipu],1.2969) - 1.0) + 0.03393 * [DialTimeMultiplier] + 0.028");                

                this.SaveShape("Chinese", "FixedTime", "0.0 * [DialTimeMultiplier]/(Pow([Iipu],0.0) - 0.0) + 1.0 * [DialTimeMultiplier]");
                this.SaveShape("Chinese", "NormalInverse", "0.14 * [DialTimeMultiplier]/(Pow([Iipu],0.02) - 1.0) + 0.0 * [DialTimeMultiplier]");
                this.SaveShape("Chinese", "VeryInverse", "13.5 * [DialTimeMultiplier]/(Pow([Iipu],1.0) - 1.0) + 0.0 * [DialTimeMultiplier]");
                this.SaveShape("Chinese", "ExtremelyInverse", "80.0 * [DialTimeMultiplier]/(Pow([Iipu],2.0) - 1.0) + 0.0 * [DialTimeMultiplier]");

                // An empty formula is stored as an empty string, not NULL, so this row still
                // counts as present for GetShape.
                this.SaveShape("Default", "ExtremelyInverse", "");

                this.SaveShape("Custom", "Custom", "");

            } catch
            {
            }
        }

        /// <summary>
        /// gets a <see cref="SQLiteConnection">SQLite database connection</see> for the given file index and/or create the database if null.
        /// </summary>
        /// <param name="createIfNull">True to create the <see cref="SQLiteConnection">SQLite database</see> if null; false to just return null.</param>
        /// <returns>A <see cref="SQLiteConnection">SQLite database connection</see>.</returns>
        public SQLiteConnection GetOvercurrentConnection(bool createIfNull)
        {
            // BasePath is joined to the file name by plain concatenation, so it needs a trailing
            // separator: a base of "C:\data\" gives "C:\data\OvercurrentStandard.sqlite", while
            // "C:\data" would give "C:\dataOvercurrentStandard.sqlite".
            string baseTemplatePath = this.Context.BasePath;

            // make sure the directory exists
            if (!System.IO.Directory.Exists(baseTemplatePath))
            {
                // create the directory
                if (createIfNull)
                {
                    // The directory is created only when creation is requested; with createIfNull
                    // false a missing directory just leads to the missing-file check below.
                    System.IO.Directory.CreateDirectory(baseTemplatePath);
                }
            }

            // check to see if the sqlite database file already exists
            string path = String.Format(CultureInfo.InvariantCulture, "{0}OvercurrentStandard.sqlite", baseTemplatePath);

            // if it doesn't exist and we want to create it, create it
            if (!System.IO.File.Exists(path) && !createIfNull)
            {
                // Returning null here is the only way this method reports a missing database, so
                // callers passing false must check for null.
                return null;
            }
            else if (createIfNull)
            {
                // Whenever creation is requested the creation handler is passed, whether or not
                // the file already exists; the IF NOT EXISTS clauses in CreateOvercurrentTable
                // keep repeated runs from failing on the table or index.
                return (SQLiteConnection)this._dataSource.GetConnection(path,
                    new CreateTableHandler[] { CreateOvercurrentTable });
            }
            else
            {
                // Reached only when the file exists and creation was not requested, so no table
                // setup runs.
                return (SQLiteConnection)this._dataSource.GetConnection(path, null);
            }
        }
        /// <summary>
        /// Creates the database table used by the <see cref="SQLiteOvercurrentRepository">Overcurrent Standard Repository</see>.
        /// </summary>
        /// <param name="conn">The connection to use for the creation of the Overcurrent Standard table.</param>
        protected void CreateOvercurrentTable(IDbConnection conn)
        {
            try
            {
                // The handler may receive a closed connection, so it opens it itself and closes it
                // again in the finally block.
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                Utilities.SetPageSize(conn);

                // build the query
                StringBuilder sb = new StringBuilder("CREATE TABLE IF NOT EXISTS `OvercurrentStandard` (");
                // The counter moves in step with row and adds the comma separator after every
                // column except the last, giving "(`Standard` TEXT NOT NULL, `Shape` TEXT NOT
                // NULL, `Formula` TEXT NULL)".
                int i = 0;
                string[,] fields = this.Fields;
                for (int row = 0; row < fields.GetLength(0); row++)
                {
                    string Name = fields[row, 0];
                    string type = fields[row, 1];
                    if (Name == "Standard" || Name == "Shape")
                    {
                        sb.Append(string.Format("`{0}` {1} NOT NULL", Name, type));
                    }
                    else
                    {
                        sb.Append(string.Format("`{0}` {1} NULL", Name, type));
                    }

                    if (i < fields.GetLength(0) - 1)
                    {
                        sb.Append(", ");
                    }
                    i++;
                }
                sb.Append(")");

                using (IDbCommand createTables = conn.CreateCommand())
                {
                    createTables.CommandText = sb.ToString();
                    createTables.ExecuteNonQuery();
                }

                // Builds the Overcurrent_Id_Idx index on the table only if an index of that name
                // does not already exist.
                sb = new StringBuilder("CREATE INDEX IF NOT EXISTS 'Overcurrent_Id_Idx' ");
                sb.Append("ON OvercurrentStandard('Standard', 'Shape')");
                using (IDbCommand createIndex = conn.CreateCommand())
                {
                    createIndex.CommandText = sb.ToString();
                    createIndex.ExecuteNonQuery();
                }

                // Seeding runs after the table and index exist; each SaveShape call it makes opens
                // its own connection rather than using conn.
                InsertDefaults();

            } catch
            {
                // rethrow it
                throw;
            } finally
            {
                // Closing in finally releases the connection whether creation succeeded or the
                // exception was rethrown.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Runs a SELECT with named parameters and returns the resulting Table, or null when the
        /// query reports no rows.
        /// </summary>
        public Table QueryOvercurrent(string query, Dictionary<string, object> param)
        {
            // Passing true means the first query against a new location creates the file, the
            // table and the default rows before running.
            using (SQLiteConnection conn = this.GetOvercurrentConnection(true))
            {
                if (conn != null)
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }

                    List<SQLiteParameter> parms = new List<SQLiteParameter>();
                    // A null dictionary runs the query with no parameters; keys are used as
                    // parameter names as given, without an added prefix, and the queries in this
                    // class rely on that matching their @ names.
                    if (param != null)
                    {
                        foreach (KeyValuePair<string, object> kvp in param)
                        {
                            parms.Add(new SQLiteParameter(kvp.Key, kvp.Value));
                        }
                    }

                    Table msg;
                    // A zero or negative count falls through to return null, so an empty result is
                    // indistinguishable from a missing connection for callers.
                    if (this._dataSource.ExecuteQuery(out msg, conn, query, parms.ToArray()) > 0)
                        return msg;
                }
            }
            return null;
        }

        /// <summary>
        /// GROUP BY on Standard gives one row per distinct standard name; only DataAccessException
        /// is turned into null, and any other exception propagates.
        /// </summary>
        public Table GetStandards()
        {
            try
            {
                string query = "SELECT Standard " +
                            " FROM `OvercurrentStandard` " +
                            " GROUP BY Standard ";

                return this.QueryOvercurrent(query, null);
            } catch (DataAccessException)
            {
                return null;
            }
        }

        /// <summary>
        /// Selecting all columns with GROUP BY Shape gives one row per distinct shape within the
        /// standard, and the match on Standard is exact and case-sensitive under SQLite's default
        /// comparison.
        /// </summary>
        public Table GetShapes(string standard)
        {
            try
            {
                string query = "SELECT * " +
                            " FROM `OvercurrentStandard` " +
                            " WHERE Standard = @Standard " +
                            " GROUP BY Shape ";

                Dictionary<string, object> parms = new Dictionary<string, object>();
                parms.Add("Standard", standard);

                return this.QueryOvercurrent(query, parms);
            } catch (DataAccessException)
            {
                return null;
            }
        }

        /// <summary>
        /// Matches both keys exactly; SaveShape uses this to choose between INSERT and UPDATE, so a
        /// null result here means the pair is treated as new.
        /// </summary>
        public Table GetShape(string standard, string shape)
        {
            try
            {
                string query = "SELECT * " +
                            " FROM `OvercurrentStandard` " +
                            " WHERE Standard = @Standard " +
                            " AND Shape = @Shape ";

                Dictionary<string, object> parms = new Dictionary<string, object>();
                parms.Add("Standard", standard);
                parms.Add("Shape", shape);

                return this.QueryOvercurrent(query, parms);
            }
            catch (DataAccessException)
            {
                return null;
            }
        }


        #region IOvercurrentRepository Members

        /// <summary>
        /// Upserts a formula and returns the number of rows the statement affected, normally 1 for
        /// either path.
        /// </summary>
        public int SaveShape(string standard, string shape, string formula)
        {

            // The database and table are created on demand here as well, so saving works against a
            // location that has never been queried.
            using (SQLiteConnection conn = GetOvercurrentConnection(true))
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }

                // The transaction covers only the INSERT or UPDATE; the lookup below goes through
                // QueryOvercurrent on a separate connection, outside this transaction.
                using (SQLiteTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        Table cols = GetShape(standard, shape);
                        StringBuilder sb = new StringBuilder();
                        // A null or empty lookup result selects INSERT; any existing row selects
                        // an UPDATE that changes only Formula and leaves the key columns as they
                        // are.
                        if (cols == null || cols.Count <= 0)
                        {
                            sb.Append("INSERT INTO `OvercurrentStandard` (");
                            sb.Append(" Standard, Shape, Formula ");
                            sb.Append(") VALUES (");
                            sb.Append(" @Standard, @Shape, @Formula ");
                            sb.Append(")");
                        }
                        else
                        {
                            sb.Append("UPDATE `OvercurrentStandard` SET ");
                            sb.Append(" `Formula` = @Formula ");
                            sb.Append("WHERE `Standard` = @Standard ");
                            sb.Append("AND `Shape` = @Shape ");
                        }

                        // Both statements bind all three parameters, so the same list serves the
                        // INSERT and the UPDATE.
                        List<SQLiteParameter> parms = new List<SQLiteParameter>();
                        parms.Add(new SQLiteParameter("Standard", standard));
                        parms.Add(new SQLiteParameter("Shape", shape));
                        parms.Add(new SQLiteParameter("Formula", formula));

                        // The statement runs against the transaction, and the row count is kept to
                        // be returned after the commit.
                        int rowsAffected = this._dataSource.ExecuteNonQuery(trans, sb.ToString(), parms.ToArray());

                        try
                        {
                            trans.Commit();
                            return rowsAffected;
                        }
                        catch (SQLiteException)
                        {
                            trans.Commit();
                            return rowsAffected;
                        }
                    }
                    catch
                    {
                        // Any failure in lookup, statement or commit is rolled back before the
                        // original exception is rethrown to the caller.
                        trans.Rollback();
                        throw;
                    }
                }
            }
        }


        #endregion



        #region IDisposable Members
        /// <summary>
        /// Backs the guard in Dispose(bool).
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// <see cref="IDisposable">Cleans up the database objects</see> used by this <see cref="SQLiteOvercurrentRepository"/>.
        /// </summary>
        public void Dispose()
        {
            // Connections are opened and disposed inside each method, so no connection is held
            // between calls.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
            }
        }
        #endregion
    }
}
