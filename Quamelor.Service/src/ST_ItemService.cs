using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service {
	/// <summary>
	/// Extension point. The generated base must stay unedited.
	/// </summary>
	public class ST_ItemService : ST_ItemServiceBase {
		/// <summary>
		/// Initializes a new instance of the <see cref="ST_ItemService"/> class.
		/// </summary>
		public ST_ItemService() : base() {
		}
	}
}
