namespace Quamelor.Service
{
	using Quamelor.Entities;
	using Quamelor.Service;

	/// <summary>
	/// The service class for ST_StoreTransfer objects.
	/// </summary>
	public class ST_StoreTransferService : ST_StoreTransferServiceBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new ST_StoreTransferService instance.
		/// </summary>
		public ST_StoreTransferService() : base() {}
		#endregion
	}
}
