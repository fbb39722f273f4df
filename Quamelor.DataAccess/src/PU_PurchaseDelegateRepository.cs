/*
 * Concrete PU_PurchaseDelegate repository that adds nothing to its base. Its two constructors pass
 * straight through, using either TransactionManager's database and connection or the ones
 * supplied.
 */
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.DataAccess;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A repository that incorporates CRUD plus some common "gets"
	/// </summary>
	public class PU_PurchaseDelegateRepository : PU_PurchaseDelegateRepositoryBase
	{
		public PU_PurchaseDelegateRepository() : base()
		{
		}

		public PU_PurchaseDelegateRepository (Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}		
	}
}
