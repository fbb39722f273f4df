using Quamelor.Entities;

namespace Quamelor.Service
{
		/// <summary>
	/// SA_SalesDelegate Service
	/// </summary>
	public class SA_SalesDelegateService : SA_SalesDelegateServiceBase
	{
	}//End of class	
}
