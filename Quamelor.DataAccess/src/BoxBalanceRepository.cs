using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A Data Access Class for handling 'BoxBalance' entities in the database.
	/// </summary>
	public class BoxBalanceRepository: BoxBalanceRepositoryBase
	{
		/// <summary>
		/// Inherits the shared TransactionManager database and connection.
		/// </summary>
		public BoxBalanceRepository() : base()
		{
		}

		/// <summary>
		/// Passes a caller-chosen database and connection through to the base.
		/// </summary>
		public BoxBalanceRepository(Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}
	}
}
