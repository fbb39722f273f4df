/*
 * Concrete AccountBalance repository with no members of its own; both constructors only forward to
 * the base, and the parameterless one uses TransactionManager's defaults.
 */
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	public class AccountBalanceRepository : AccountBalanceRepositoryBase
	{
		//Default constructor
		public AccountBalanceRepository() : base()
		{

		}
		//Optional constructors
		public AccountBalanceRepository(Database dataBase, DbConnection connection)
			: base(dataBase, connection)
		{
		}
	}
}
