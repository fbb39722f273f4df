using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A Data Access Class for handling 'SA_CustomerBalance' entities in the database.
	/// </summary>
	public class SA_CustomerBalanceRepository: SA_CustomerBalanceRepositoryBase
	{
		/// <summary>
		/// Inherits the shared TransactionManager database and connection.
		/// </summary>
		public SA_CustomerBalanceRepository() : base()
		{
		}

		/// <summary>
		/// Forwards the caller's database and connection to the base class.
		/// </summary>
		public SA_CustomerBalanceRepository(Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}
	}
}
