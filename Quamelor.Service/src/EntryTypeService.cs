using Quamelor.Entities;

namespace Quamelor.Service
{
		/// <summary>
	/// ENTRY_TYPE Service
	/// </summary>
	public class EntryTypeService : EntryTypeServiceBase
	{
	}//End of class	
}
