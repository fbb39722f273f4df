using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service {
	/// <summary>
	/// Extension point for dependent logic, kept out of the regenerated base.
	/// </summary>
	public class HR_EmployeeDependentService : HR_EmployeeDependentServiceBase {
		/// <summary>
		/// Initializes a new instance of the <see cref="HR_EmployeeDependentService"/> class.
		/// </summary>
		public HR_EmployeeDependentService() : base() {
		}
	}
}
