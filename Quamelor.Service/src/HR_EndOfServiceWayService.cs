/*
 * Concrete end-of-service-way service that inherits HR_EndOfServiceWayServiceBase without change.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public class HR_EndOfServiceWayService : HR_EndOfServiceWayServiceBase
    {
        public HR_EndOfServiceWayService()
        {
		}
    }
}
