using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This class implements IEstimateBudgetAccountRepository and inherits from EstimateBudgetAccountRepositoryBase base class.
	/// You should put your custom code here.
	/// </summary>

	public class EstimateBudgetAccountRepository : EstimateBudgetAccountRepositoryBase
	{
		public EstimateBudgetAccountRepository() : base() {}

		/// <summary>
		/// Database and DbConnection go straight to the base constructor; nothing here stores or
		/// checks them before the hand-off.
		/// </summary>
		public EstimateBudgetAccountRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }

	}
}
