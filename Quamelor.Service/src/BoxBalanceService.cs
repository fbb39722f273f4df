/*
 * Adds no members; BoxBalanceServiceBase forwards calls to one BoxBalanceRepository created per
 * instance.
 */
namespace Quamelor.Service
{
	public class BoxBalanceService : BoxBalanceServiceBase
	{
	}
}
