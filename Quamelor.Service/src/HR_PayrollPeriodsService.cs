/*
 * Concrete service class whose empty body inherits all behaviour from
 * HR_PayrollPeriodsServiceBase.
 */
namespace Quamelor.Service
{
	public class HR_PayrollPeriodsService: HR_PayrollPeriodsServiceBase
	{
	} // end class
}
