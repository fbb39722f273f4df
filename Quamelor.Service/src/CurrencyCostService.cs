namespace Quamelor.Service
{
	using Quamelor.Entities;
	using Quamelor.Service;

	/// <summary>
	/// The service class for CurrencyCost objects.
	/// </summary>
	public class CurrencyCostService : CurrencyCostServiceBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new CurrencyCostService instance.
		/// </summary>
		public CurrencyCostService() : base() {}
		#endregion
	}
}
