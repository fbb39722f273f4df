using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service {
	/// <summary>
	/// Extension point for shift logic, kept out of the regenerated base.
	/// </summary>
	public class HR_ShiftWorkService : HR_ShiftWorkServiceBase {
		/// <summary>
		/// Initializes a new instance of the <see cref="HR_ShiftWorkService"/> class.
		/// </summary>
		public HR_ShiftWorkService() : base() {
		}
	}
}
