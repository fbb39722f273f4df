using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	/// <summary>
	/// Concrete service; custom logic belongs here so the base class can be regenerated.
	/// </summary>
	public class HR_WorkExperienceService : HR_WorkExperienceServiceBase
	{
		public HR_WorkExperienceService()
		{
		}
	}
}
