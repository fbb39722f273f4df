using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	/// <summary>
	/// Concrete service; put custom logic here.
	/// </summary>
	public class HR_EducationDegreeService : HR_EducationDegreeServiceBase
	{
		public HR_EducationDegreeService()
		{
		}
	}
}
