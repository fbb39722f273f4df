/*
 * Concrete item group service that inherits its base unchanged.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public class ST_ItemGroupService : ST_ItemGroupServiceBase
    {
        public ST_ItemGroupService()
        {
		}
    }
}
