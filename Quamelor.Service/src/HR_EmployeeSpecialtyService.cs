/*
 * Concrete employee specialty service that inherits its base unchanged.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public class HR_EmployeeSpecialtyService : HR_EmployeeSpecialtyServiceBase
    {
        public HR_EmployeeSpecialtyService()
        {
		}
    }
}
