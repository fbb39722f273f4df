namespace Quamelor.Service
{
	using Quamelor.Entities;
	using Quamelor.Service;

	/// <summary>
	/// The service class for HR_EmployeeAbsent objects.
	/// </summary>
	public class HR_EmployeeAbsentService : HR_EmployeeAbsentServiceBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new HR_EmployeeAbsentService instance.
		/// </summary>
		public HR_EmployeeAbsentService() : base() {}
		#endregion
	}
}
