using Quamelor.Entities;

namespace Quamelor.Service
{
		/// <summary>
	/// HR_DependentInsurance Service
	/// </summary>
	public class HR_DependentInsuranceService : HR_DependentInsuranceServiceBase
	{
	}//End of class	
}
