using Quamelor.Entities;

namespace Quamelor.Service
{
		/// <summary>
	/// FIN_CostCenterBalance Service
	/// </summary>
	public class CostCenterBalanceService : CostCenterBalanceServiceBase
	{
	}//End of class	
}
