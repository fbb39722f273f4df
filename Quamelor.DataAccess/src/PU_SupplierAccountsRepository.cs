/*
 * Instantiable PU_SupplierAccounts repository. It only forwards either no arguments or an explicit
 * database and connection to the base, which holds the logic.
 */
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	public class PU_SupplierAccountsRepository : PU_SupplierAccountsRepositoryBase
	{
		//Default constructor
		public PU_SupplierAccountsRepository() : base()
		{

		}
		//Optional constructors
		public PU_SupplierAccountsRepository(Database dataBase, DbConnection connection)
			: base(dataBase, connection)
		{
		}
	}
}
