using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	/// <summary>
	/// Concrete service; custom behaviour goes here so the base stays regenerable.
	/// </summary>
	public class HR_EmployeeCourseService : HR_EmployeeCourseServiceBase
	{
		public HR_EmployeeCourseService()
		{
		}
	}
}
