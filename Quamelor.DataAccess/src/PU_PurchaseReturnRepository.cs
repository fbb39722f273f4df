/*
 * Concrete PU_PurchaseReturn repository with no members of its own; its two constructors pass
 * straight through to the abstract base that holds every operation.
 */
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	public class PU_PurchaseReturnRepository : PU_PurchaseReturnRepositoryBase
	{
		//Default constructor
		public PU_PurchaseReturnRepository() : base()
		{

		}
		//Optional constructors
		public PU_PurchaseReturnRepository(Database dataBase, DbConnection connection)
			: base(dataBase, connection)
		{
		}
	}
}
