/*
 * Concrete BranchBalance repository with no members of its own; both constructors forward
 * unchanged to BranchBalanceRepositoryBase, where all query and save code lives.
 */
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// BranchBalanceRepository.
	/// </summary>
	public class BranchBalanceRepository : BranchBalanceRepositoryBase
	{
		#region CTOR

		public BranchBalanceRepository() : base()
		{}
		
		public BranchBalanceRepository(Database dataBase, DbConnection connection) : base(dataBase, connection)
		{}
		#endregion
	}
}
