/*
 * Concrete item-damage detail service with no members; all behavior comes from
 * ST_ItemDamageDetailServiceBase.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public class ST_ItemDamageDetailService : ST_ItemDamageDetailServiceBase
	{
		#region Fields
		
		#endregion
		
		#region Constructors
			
		#endregion

		#region Methods

		
		#endregion
	}
}
