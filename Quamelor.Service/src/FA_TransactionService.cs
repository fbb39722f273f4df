using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	/// <summary>
	/// Concrete service; custom logic belongs here.
	/// </summary>
	public class FA_TransactionService : FA_TransactionServiceBase
	{
		public FA_TransactionService()
		{
		}
	}
}
