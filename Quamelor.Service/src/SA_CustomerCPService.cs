using Quamelor.Entities;

namespace Quamelor.Service
{
		/// <summary>
	/// SA_CustomerCP Service
	/// </summary>
	public class SA_CustomerCPService : SA_CustomerCPServiceBase
	{
	}//End of class	
}
