using System.Data.Common;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{	
	/// <summary>
	/// This object represents the properties and methods of a HR_PayrollPeriodsRepository.
	/// </summary>
	public class HR_PayrollPeriodsRepository : HR_PayrollPeriodsRepositoryBase
	{
		#region Constructors
		/// <summary>
		/// Uses the shared TransactionManager database and connection through the base constructor.
		/// </summary>
		public HR_PayrollPeriodsRepository()
			: base()
		{
		}
		
		/// <summary>
		/// Passes the given database and connection on. Writes still use the shared transaction.
		/// </summary>
		public HR_PayrollPeriodsRepository(Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}
		#endregion
	}
}
