/*
 * Makes the abstract ST_StoreTransactionServiceBase instantiable, adding no members, so every
 * store transaction operation is inherited unchanged.
 */
namespace Quamelor.Service
{
	using Quamelor.Entities;
	
	public class ST_StoreTransactionService : ST_StoreTransactionServiceBase
	{
	}
}
