/*
 * Adds no members; FirstAnalysisBalanceServiceBase looks balances up by company, currency,
 * analysis and fiscal-year keys.
 */
namespace Quamelor.Service
{
	public class FirstAnalysisBalanceService : FirstAnalysisBalanceServiceBase
	{
	}
}
