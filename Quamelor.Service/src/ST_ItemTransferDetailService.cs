namespace Quamelor.Service
{
	using Quamelor.DataAccess;
	using Quamelor.Entities;

	/// <summary>
	/// This object represents the properties and methods of a ST_ItemTransferDetailService.
	/// </summary>
	public class ST_ItemTransferDetailService : ST_ItemTransferDetailServiceBase
	{
	}
}
