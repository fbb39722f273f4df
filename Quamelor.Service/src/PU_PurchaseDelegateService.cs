namespace Quamelor.Service
{
	using Quamelor.Entities;
	using Quamelor.Service;

	/// <summary>
	/// The service class for PU_PurchaseDelegate objects.
	/// </summary>
	public class PU_PurchaseDelegateService : PU_PurchaseDelegateServiceBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new PU_PurchaseDelegateService instance.
		/// </summary>
		public PU_PurchaseDelegateService() : base() {}
		#endregion
	}
}
