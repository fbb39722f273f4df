using Quamelor.Entities;

namespace Quamelor.Service
{
		/// <summary>
	/// FIN_CompanyAccounts Service
	/// </summary>
	public class CompanyAccountsService : CompanyAccountsServiceBase
	{
	}//End of class	
}
