using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service {
	/// <summary>
	/// Extension point for custom cost price logic, kept out of the regenerated base.
	/// </summary>
	public class ST_ItemCostPriceService : ST_ItemCostPriceServiceBase {
		/// <summary>
		/// Initializes a new instance of the <see cref="ST_ItemCostPriceService"/> class.
		/// </summary>
		public ST_ItemCostPriceService() : base() {
		}
	}
}
