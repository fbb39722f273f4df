using Quamelor.Entities;

namespace Quamelor.Service
{
		/// <summary>
	/// Fin_TrialBalance Service
	/// </summary>
	public class TrialBalanceService : TrialBalanceServiceBase
	{
	}//End of class	
}
