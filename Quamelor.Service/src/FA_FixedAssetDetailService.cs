/*
 * Constructible service that inherits all of its behavior unchanged from its abstract base.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public class FA_FixedAssetDetailService : FA_FixedAssetDetailServiceBase
	{
		public FA_FixedAssetDetailService()
		{
		}
	}
}
