/*
 * Makes the abstract AccountServiceBase instantiable, adding no members, so every account
 * operation is inherited unchanged.
 */
namespace Quamelor.Service
{
	using Quamelor.Entities;
	
	public class AccountService : AccountServiceBase
	{
	}
}
