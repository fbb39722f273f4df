/*
 * Adds no members; everything comes from BalanceSheetServiceBase, where writes persist only after
 * CommitChanges.
 */
namespace Quamelor.Service
{
	public class BalanceSheetService : BalanceSheetServiceBase
	{
	}
}
