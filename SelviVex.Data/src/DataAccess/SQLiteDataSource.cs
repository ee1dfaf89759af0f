using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Text;

namespace SelviVex.Data.DataAccess
{
    /// <summary>
    /// Data source over SQLite database files: one connection per file, the table creators run on
    /// a file that did not exist yet. Also holds the schema helpers the SQLite repositories share
    /// (user_version and the columns of a table).
    /// </summary>
    public class SQLiteDataSource : BaseDataSource
    {
        /// <summary>A column of a stored table, as PRAGMA table_info gives it.</summary>
        public sealed class TableField
        {
            public string Name;
            public string Type;
            public bool NotNull;
        }

        public SQLiteDataSource(DataAccessContext ctx)
            : base(ctx)
        {
        }

        /// <summary>
        /// Returns a closed connection to the database file; when the file is new, each handler is
        /// given the connection to create its tables.
        /// </summary>
        public override IDbConnection GetConnection(string database, params CreateTableHandler[] createTableHandlers)
        {
            // The repositories build paths with backslashes; the native library needs the
            // separator of the machine it runs on.
            if (Path.DirectorySeparatorChar != '\\')
                database = database.Replace('\\', Path.DirectorySeparatorChar);

            bool isNew = !File.Exists(database);
            // Transactions begin deferred (ReadCommitted): the repositories open a second
            // connection on the same file inside a transaction (a heat sheet save looks up and
            // upgrades its table), which an immediate write lock would block.
            SQLiteConnection conn = new SQLiteConnection(string.Format(CultureInfo.InvariantCulture, "Data Source={0};Version=3;Default IsolationLevel=ReadCommitted;", database));

            if (isNew && createTableHandlers != null)
            {
                foreach (CreateTableHandler handler in createTableHandlers)
                {
                    if (handler != null)
                        handler(conn);
                }
            }

            if (conn.State == ConnectionState.Open)
                conn.Close();

            return conn;
        }

        public static short GetDBUserVersion(SQLiteConnection conn)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();

            using (SQLiteCommand cmd = new SQLiteCommand("PRAGMA user_version", conn))
            {
                return Convert.ToInt16(cmd.ExecuteScalar(), CultureInfo.InvariantCulture);
            }
        }

        public static void UpdateDBVersion(IDbConnection conn, short version)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();

            using (IDbCommand cmd = conn.CreateCommand())
            {
                // PRAGMA takes no parameters; the value is a number formatted here.
                cmd.CommandText = string.Format(CultureInfo.InvariantCulture, "PRAGMA user_version = {0}", version);
                cmd.ExecuteNonQuery();
            }
        }

        public static List<TableField> GetDBTableFields(string tableName, SQLiteConnection conn)
        {
            return GetDBTableFields(tableName, conn, null);
        }

        public static List<TableField> GetDBTableFields(string tableName, SQLiteConnection conn, SQLiteTransaction trans)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();

            List<TableField> fields = new List<TableField>();
            using (SQLiteCommand cmd = new SQLiteCommand("PRAGMA table_info (`" + tableName.Replace("`", "``") + "`)", conn, trans))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    fields.Add(new TableField
                    {
                        Name = Convert.ToString(reader["name"], CultureInfo.InvariantCulture),
                        Type = Convert.ToString(reader["type"], CultureInfo.InvariantCulture),
                        NotNull = Convert.ToInt32(reader["notnull"], CultureInfo.InvariantCulture) != 0
                    });
                }
            }

            return fields;
        }

        /// <summary>Column list of a CREATE TABLE for the fields of a stored table.</summary>
        public static string BuildSQLColumnsDefinition(List<TableField> fields)
        {
            StringBuilder sb = new StringBuilder();
            foreach (TableField field in fields)
            {
                if (sb.Length > 0)
                    sb.Append(", ");
                sb.AppendFormat("`{0}` {1} {2}", field.Name, field.Type, field.NotNull ? "NOT NULL" : "NULL");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Column list of a CREATE TABLE for {name, type} pairs; the named columns are NOT NULL,
        /// the others NULL.
        /// </summary>
        public static string BuildSQLColumnsDefinition(string[,] fields, List<string> notNullColumns)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < fields.GetLength(0); i++)
            {
                if (i > 0)
                    sb.Append(", ");
                bool notNull = notNullColumns != null && notNullColumns.Contains(fields[i, 0]);
                sb.AppendFormat("`{0}` {1} {2}", fields[i, 0], fields[i, 1], notNull ? "NOT NULL" : "NULL");
            }

            return sb.ToString();
        }
    }
}
