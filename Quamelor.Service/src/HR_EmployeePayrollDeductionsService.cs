/*
 * Makes the abstract HR_EmployeePayrollDeductionsServiceBase instantiable, adding no members, so
 * every deduction operation is inherited unchanged.
 */
namespace Quamelor.Service
{
	using Quamelor.Entities;
	
	public class HR_EmployeePayrollDeductionsService : HR_EmployeePayrollDeductionsServiceBase
	{
	}
}
