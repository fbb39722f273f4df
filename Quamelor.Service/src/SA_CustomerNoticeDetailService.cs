namespace Quamelor.Service
{
	using Quamelor.Entities;
	using Quamelor.Service;

	/// <summary>
	/// The service class for SA_CustomerNoticeDetail objects.
	/// </summary>
	public class SA_CustomerNoticeDetailService : SA_CustomerNoticeDetailServiceBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new SA_CustomerNoticeDetailService instance.
		/// </summary>
		public SA_CustomerNoticeDetailService() : base() {}
		#endregion
	}
}
