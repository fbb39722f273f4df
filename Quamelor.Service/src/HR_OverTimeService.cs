using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	/// <summary>
	/// Concrete service; put custom logic here rather than in the base class.
	/// </summary>
	public class HR_OverTimeService : HR_OverTimeServiceBase
	{
		public HR_OverTimeService()
		{
		}
	}
}
