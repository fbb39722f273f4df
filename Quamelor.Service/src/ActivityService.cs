namespace Quamelor.Service
{
	using Quamelor.DataAccess;
	using Quamelor.Entities;

	/// <summary>
	/// This object represents the properties and methods of a ActivityService.
	/// </summary>
	public class ActivityService : ActivityServiceBase
	{
	}
}
