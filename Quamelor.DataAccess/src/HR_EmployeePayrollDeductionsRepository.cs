/*
 * A concrete repository for payroll deduction records that declares nothing beyond two
 * constructors forwarding their arguments to the base class.
 */
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	public class HR_EmployeePayrollDeductionsRepository : HR_EmployeePayrollDeductionsRepositoryBase
	{
		#region Constructors.....
		public HR_EmployeePayrollDeductionsRepository() : base()
		{
		}
		public HR_EmployeePayrollDeductionsRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection)
			: base(dataBase, connection)
		{
		}
		#endregion
	}	
}
