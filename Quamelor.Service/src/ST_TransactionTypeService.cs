/*
 * Adds no members; ST_TransactionTypeServiceBase handles the IsAddition flag and names through its
 * repository.
 */
namespace Quamelor.Service
{
	public class ST_TransactionTypeService : ST_TransactionTypeServiceBase
	{
	}
}
