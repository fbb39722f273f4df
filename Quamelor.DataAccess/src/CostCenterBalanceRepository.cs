/*
 * Makes the cost center balance repository instantiable by forwarding either no arguments or a
 * caller-supplied database and connection to its base.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	public class CostCenterBalanceRepository : CostCenterBalanceRepositoryBase
	{
		#region Constructors
		public CostCenterBalanceRepository() { }
		public CostCenterBalanceRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }
		#endregion
	}
}
