/*
 * Declares the database layer that repositories expose. It opens a connection to a named database,
 * passing that connection to each table-creation handler, and runs parameterised queries and
 * non-queries on a connection or a transaction.
 */
using Kernel.Message;
using System.Data;

namespace SelviVex.Data.DataAccess
{
    public delegate void CreateTableHandler(IDbConnection conn);

    public enum DataSourceType
    {
        SQLite = 0
    }

	public interface IDataSource
	{
        DataAccessContext Context { get; }
		
		IDbConnection GetConnection(string database, params CreateTableHandler[] createTableHandlers);
        int ExecuteQuery(out Table result, IDbConnection conn, string sql, params IDataParameter[] sqlParams);
        int ExecuteNonQuery(IDbTransaction trans, string sql, params IDataParameter[] sqlParams);
        int ExecuteNonQuery(IDbConnection conn, string sql, params IDataParameter[] sqlParams);
	}
}
