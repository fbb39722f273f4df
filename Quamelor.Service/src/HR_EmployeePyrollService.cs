/*
 * Concrete service class whose empty body inherits all behaviour from
 * HR_EmployeePyrollServiceBase.
 */
namespace Quamelor.Service
{
	public class HR_EmployeePyrollService: HR_EmployeePyrollServiceBase
	{
	} // end class
}
