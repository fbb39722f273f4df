namespace Quamelor.Service
{
	using Quamelor.DataAccess;
	using Quamelor.Entities;

	/// <summary>
	/// This object represents the properties and methods of a BankChequeBookService.
	/// </summary>
	public class BankChequeBookService : BankChequeBookServiceBase
	{
	}
}
