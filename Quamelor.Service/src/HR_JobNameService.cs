namespace Quamelor.Service
{
	using Quamelor.Entities;
	using Quamelor.Service;

	/// <summary>
	/// The service class for HR_JobName objects.
	/// </summary>
	public class HR_JobNameService : HR_JobNameServiceBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new HR_JobNameService instance.
		/// </summary>
		public HR_JobNameService() : base() {}
		#endregion
	}
}
