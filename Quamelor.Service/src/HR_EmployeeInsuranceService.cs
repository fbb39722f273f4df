namespace Quamelor.Service
{
	using Quamelor.DataAccess;
	using Quamelor.Entities;

	/// <summary>
	/// This object represents the properties and methods of a HR_EmployeeInsuranceService.
	/// </summary>
	public class HR_EmployeeInsuranceService : HR_EmployeeInsuranceServiceBase
	{
	}
}
