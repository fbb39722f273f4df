using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A Data Access Class for handling 'sysdiagrams' entities in the database.
	/// </summary>
	public class sysdiagramsRepository: sysdiagramsRepositoryBase
	{
		/// <summary>
		/// Uses the shared TransactionManager database and connection.
		/// </summary>
		public sysdiagramsRepository() : base()
		{
		}

		/// <summary>
		/// Passes the given database and connection through to the base unchanged.
		/// </summary>
		public sysdiagramsRepository(Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}
	}
}
