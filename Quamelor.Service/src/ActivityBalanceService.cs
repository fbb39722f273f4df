using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service {
	/// <summary>
	/// Adds nothing to the base. Custom behaviour belongs in this class, because the base is
	/// regenerated.
	/// </summary>
	public class ActivityBalanceService : ActivityBalanceServiceBase {
		/// <summary>
		/// Initializes a new instance of the <see cref="ActivityBalanceService"/> class.
		/// </summary>
		public ActivityBalanceService() : base() {
		}
	}
}
