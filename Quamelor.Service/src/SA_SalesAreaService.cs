namespace Quamelor.Service
{
	using Quamelor.Entities;
	using Quamelor.Service;

	/// <summary>
	/// The service class for SA_SalesArea objects.
	/// </summary>
	public class SA_SalesAreaService : SA_SalesAreaServiceBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new SA_SalesAreaService instance.
		/// </summary>
		public SA_SalesAreaService() : base() {}
		#endregion
	}
}
