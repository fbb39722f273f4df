/*
 * Concrete FA_Depreciation repository with no members of its own; both constructors forward
 * unchanged to FA_DepreciationRepositoryBase, which holds all query and save code.
 */
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// FA_DepreciationRepository.
	/// </summary>
	public class FA_DepreciationRepository : FA_DepreciationRepositoryBase
	{
		#region CTOR

		public FA_DepreciationRepository() : base()
		{}
		
		public FA_DepreciationRepository(Database dataBase, DbConnection connection) : base(dataBase, connection)
		{}
		#endregion
	}
}
