using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This class implements IBalanceSheetCategoryRepository and inherits from BalanceSheetCategoryRepositoryBase base class.
	/// You should put your custom code here.
	/// </summary>

	public class BalanceSheetCategoryRepository : BalanceSheetCategoryRepositoryBase
	{
		public BalanceSheetCategoryRepository() : base() {}

		/// <summary>
		/// Passes the Database and DbConnection unchanged to the base constructor; this class
		/// declares no fields or members of its own.
		/// </summary>
		public BalanceSheetCategoryRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }

	}
}
