namespace Quamelor.Service
{
	using Quamelor.Entities;
	using Quamelor.Service;

	/// <summary>
	/// The service class for AccountType objects.
	/// </summary>
	public class AccountTypeService : AccountTypeServiceBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new AccountTypeService instance.
		/// </summary>
		public AccountTypeService() : base() {}
		#endregion
	}
}
