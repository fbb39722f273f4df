using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service {
	/// <summary>
	/// Extension point for supplier logic, kept out of the regenerated base.
	/// </summary>
	public class PU_SupplierService : PU_SupplierServiceBase {
		/// <summary>
		/// Initializes a new instance of the <see cref="PU_SupplierService"/> class.
		/// </summary>
		public PU_SupplierService() : base() {
		}
	}
}
