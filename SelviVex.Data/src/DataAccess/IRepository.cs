/*
 * Members shared by each repository: version number, data source and context.
 */
namespace SelviVex.Data.DataAccess
{
	public interface IRepository
	{
		short RepoVersion { get; }
		IDataSource DataSource { get;	}
		DataAccessContext Context { get; }
	}
}
