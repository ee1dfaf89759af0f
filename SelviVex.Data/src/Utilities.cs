using SelviVex.Diagnostics;
using System;
using System.Data;
using System.Data.SQLite;

namespace SelviVex.Data
{
    /// <summary>
    /// General utility methods.
    /// </summary>
    public class Utilities
    {
        /// <summary>
        /// Internally sets the page size to 32768.  Note that this page size must have been previously
        /// set [SQLiteConnection conn):conn.Open();SQLiteConnection.ClearAllPools();] 
        /// for any changes to take effect.
        /// </summary>
        /// <param name="trans">The transaction</param>
        /// <returns>True if it could set the page size, false otherwise</returns>
        public static bool SetPageSize(IDbTransaction trans)
        {
            bool pageChanged = false;
            // Only an exact SQLiteTransaction is handled; any other type or a derived type returns
            // false without running a query.
            if (trans.GetType().Equals(typeof(SQLiteTransaction)))
            {
                try
                {
                    string query = "PRAGMA page_size = 32768;";
                    using (SQLiteCommand command = new SQLiteCommand(query, (SQLiteConnection)trans.Connection, (SQLiteTransaction)trans))
                    {
                        command.ExecuteNonQuery();
                    }

                    pageChanged = true;
                }
                catch
                {
                    pageChanged = false;
                }
            }
            
            return pageChanged;
        }

        /// <summary>
        /// Internally sets the page size to 32768.  Note that this page size must be set as the initial step with ClearAllPools()
        /// for any changes to take effect.
        /// </summary>
        /// <param name="conn">The connection</param>
        /// <returns>True if it could set the page size, false otherwise</returns>
        public static bool SetPageSize(IDbConnection conn)
        {
            bool pageChanged = false;
            if (conn.GetType().Equals(typeof(SQLiteConnection)))
            {
                try
                {
                    // Tracks whether the caller had opened the connection, so that one opened here
                    // is closed again and the caller's state is kept.
                    bool openConn = true;
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                        openConn = false;
                    }

                    using (SQLiteTransaction transaction = (SQLiteTransaction)conn.BeginTransaction())
                    {
                        pageChanged = SetPageSize(transaction);
                    }

                    // If an exception is thrown after Open, the catch returns false and the
                    // connection opened here stays open.
                    if (!openConn)
                    {
                        conn.Close();
                    }
                }
                catch
                {
                    pageChanged = false;
                }
            }

            return pageChanged;
        }

        public static int TestDiagnosticsCall()
        {
            SelviVex.Diagnostics.Logger.Instance.Publish(SelviVex.Diagnostics.Priority.Information, DateTime.UtcNow, "Utilities", "Esto es una prueba... ignorar");
            return 0;
        }
    }
}
