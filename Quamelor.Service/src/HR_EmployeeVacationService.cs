using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service {
	/// <summary>
	/// Extension point for vacation logic, kept out of the regenerated base.
	/// </summary>
	public class HR_EmployeeVacationService : HR_EmployeeVacationServiceBase {
		/// <summary>
		/// Initializes a new instance of the <see cref="HR_EmployeeVacationService"/> class.
		/// </summary>
		public HR_EmployeeVacationService() : base() {
		}
	}
}
