using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A Data Access Class for handling 'ST_TransactionType' entities in the database.
	/// </summary>
	public class ST_TransactionTypeRepository: ST_TransactionTypeRepositoryBase
	{
		/// <summary>
		/// Uses the shared TransactionManager database and connection.
		/// </summary>
		public ST_TransactionTypeRepository() : base()
		{
		}

		/// <summary>
		/// Forwards the caller's database and connection to the base class.
		/// </summary>
		public ST_TransactionTypeRepository(Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}
	}
}
