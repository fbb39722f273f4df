/*
 * Adds no members; SA_CustomerAccountsServiceBase reorders lookup arguments, placing the company
 * last, before calling its repository.
 */
namespace Quamelor.Service
{
	public class SA_CustomerAccountsService : SA_CustomerAccountsServiceBase
	{
	}
}
