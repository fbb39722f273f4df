/*
 * Concrete employee travel ticket service that inherits its base unchanged.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public class HR_EmployeeTravelTicketService : HR_EmployeeTravelTicketServiceBase
    {
        public HR_EmployeeTravelTicketService()
        {
		}
    }
}
