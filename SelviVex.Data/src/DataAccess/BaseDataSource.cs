/*
 * Runs SQL through the ADO.NET interfaces and turns query results into the message library's Table
 * model. ExecuteQuery opens the connection when needed, runs a reader and hands it to
 * DataReaderToModel. That method reads the column schema into a ColumnSet, then converts every row
 * with GetValue, so database nulls and some numeric types arrive as fixed defaults.
 * ExecuteNonQuery has a transaction-level form and a connection-level form; the second opens a
 * transaction, delegates to the first, then commits or rolls back. Subclasses supply connections
 * through GetConnection, and the shared DataAccessContext is kept in _ctx.
 */
using System;
using System.Text;
using Kernel.Message;

using System.Data;
using System.Xml;

namespace SelviVex.Data.DataAccess
{
    public abstract class BaseDataSource : IDataSource
    {

        
        
        #region protected fields
        protected readonly DataAccessContext _ctx;
        #endregion

        #region constructors

        public BaseDataSource(DataAccessContext ctx)
        {
            _ctx = ctx;
        }

        /// <summary>
        /// Leaves _ctx null, so Context returns null for instances built through this constructor.
        /// </summary>
        protected BaseDataSource()
        {
        }

        #endregion

        #region private methods
      
        /// <summary>
        /// Builds the column set from the reader's schema before reading any row, so a result with
        /// no rows still yields a Table with its columns and a count of 0. Each cell is converted
        /// by GetValue using the column's declared type, and the return value is the number of
        /// lines added. If the reader fails before the Table is created, model stays null and the
        /// exception propagates.
        /// </summary>
        protected static int DataReaderToModel(IDataReader reader, out Table model)
        {
            XmlDocument xmlDocument = new XmlDocument();
            int rowCount = 0;
            model = null;

            try
            {
                ColumnSet columns = new ColumnSet();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    Type type = reader.GetFieldType(i);

                    columns.Add(name, type);
                }

                model = new Table();
                model.Columns = columns;

                // Read advances row by row until the result set is exhausted; line index i matches
                // column index i because both follow the same FieldCount order.
                while (reader.Read())
                {
                    DataLine line = model.NewDataLine();
                    for (int i = 0; i < reader.FieldCount; i++)
                        line[i] = GetValue(reader, i, columns[i].Type);
                    
                    model.Add(line);
                }



                rowCount = model.Count;
            }
            catch
            {
                throw;
            }

            return rowCount;
        }

        static void DataTableFillErrorHandler(object sender, FillErrorEventArgs e)
        {
            Type t1 = e.Errors.GetType();
            Type t2 = typeof(OverflowException);
            e.Continue = true;
        }



        /// <summary>
        /// Reads the value at the given index of the current reader row as the given type
        /// </summary>
        /// <param name="reader">The database reader</param>
        /// <param name="idx">The column index</param>
        /// <param name="type">Column Type</param>
        public static object GetValue(IDataReader reader, int idx, Type type)
        {
            // Dispatches on the type's simple name, so any type named String, Double, Decimal or
            // DateTime takes these branches. Nulls become fixed defaults: an empty string, 0.0,
            // DateTime.MinValue, or null for every other type.
            switch (type.Name)
            {
                case "String":
                    return reader.IsDBNull(idx) ? string.Empty : reader.GetString(idx);
                case "Double":
                    {
                        if (reader.IsDBNull(idx))
                            return (double)0;

                        try
                        {
                            // A value the provider can't fit into a double is read as 0.0 instead
                            // of failing the whole query.
                            return reader.GetDouble(idx);
                        }
                        catch (OverflowException)
                        {
                            return (double)0;
                        }
                    }
                // Decimal columns come back as double, so the Table holds a double in a column
                // whose declared type is Decimal; for example 12.5m becomes 12.5. A null decimal
                // also gives 0.0, while a failed conversion gives null rather than a number.
                case "Decimal":
                    {
                        if (reader.IsDBNull(idx))
                            return (double)0;

                        try
                        {
                            return Convert.ToDouble(reader.GetDecimal(idx));
                        }
                        catch (OverflowException)
                        {
                            return null;
                        }
                        catch (FormatException)
                        {
                            return null;
                        }
                    }
                case "DateTime":
                    {
                        return reader.IsDBNull(idx)
                           ? DateTime.MinValue
                           : reader.GetDateTime(idx);
                    }
                default:
                    {
                        return reader.IsDBNull(idx) ? null : reader[idx];
                    }
            }
        }

        #endregion

        #region public properties

        public DataAccessContext Context
        {
            get { return _ctx; }
        }
        #endregion

        #region public methods

        public abstract IDbConnection GetConnection(string database, params CreateTableHandler[] createTableHandlers);

      
        
        /// <summary>
        /// Opens the connection if it isn't open and closes it in finally, whether or not it was
        /// open when passed in, so a caller's open connection ends up closed after this call.
        /// Parameters are added as given, and a null params array is skipped. Returns the number of
        /// rows copied into result, not a count reported by the provider.
        /// </summary>
        public int ExecuteQuery(out Table result, IDbConnection conn, string sql, params IDataParameter[] sqlParams)
        {
            if (conn == null)
                throw new ArgumentNullException("Connection is null.");

            if (string.IsNullOrEmpty(sql))
                throw new ArgumentNullException("Query is null or empty string.");

            int rowsAffected = 0;
            try
            {
              if (conn.State != ConnectionState.Open)
                    conn.Open();

                using (IDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;

                    if (sqlParams != null)
                    {
                        foreach (IDataParameter parameter in sqlParams)
                        {
                            cmd.Parameters.Add(parameter);
                        }
                    }
                    IDataReader reader = cmd.ExecuteReader();
                    rowsAffected = DataReaderToModel(reader, out result);
                    // The reader is closed before the connection closes in finally; by then every
                    // row is already copied into result.
                    reader.Close();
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

            return rowsAffected;
        }

        /// <summary>
        /// Runs the command on the transaction's connection and enlists it in that transaction; the
        /// caller owns commit, rollback and the connection state. Returns what the provider reports
        /// from ExecuteNonQuery, for example the rows changed by an UPDATE.
        /// </summary>
        public int ExecuteNonQuery(IDbTransaction trans, string sql, params IDataParameter[] sqlParams)
        {
            if (trans == null)
                throw new ArgumentNullException("Connection is null.");

            if (string.IsNullOrEmpty(sql))
                throw new ArgumentNullException("Query is null or empty string.");

            int rowsAffected = 0;

            try
            {
               using (IDbCommand cmd = trans.Connection.CreateCommand())
               {

                    cmd.CommandText = sql;
                    // Providers that require commands on a connection with a pending transaction
                    // to be enlisted in it would reject the command without this assignment.
                    cmd.Transaction = trans;
                    if (sqlParams != null)
                    {
                        foreach (IDataParameter parameter in sqlParams)
                        {
                            cmd.Parameters.Add(parameter);
                        }
                    }

                    rowsAffected = cmd.ExecuteNonQuery();
                }
            }
            catch 
            {
                throw;
            }


            return rowsAffected;
        }

        /// <summary>
        /// Wraps a single statement in its own transaction: commit on success, rollback and rethrow
        /// on any failure. The connection is opened if needed and, unlike ExecuteQuery, is left
        /// open afterwards.
        /// </summary>
        public int ExecuteNonQuery(IDbConnection conn, string sql, params IDataParameter[] sqlParams)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();
            
            IDbTransaction trans = conn.BeginTransaction();

            try
            {
                int result = ExecuteNonQuery(trans, sql, sqlParams);
                trans.Commit();
                return result;
            }
            catch
            {
                trans.Rollback();
                throw;
            }
           
        }

        #endregion
    }



}
