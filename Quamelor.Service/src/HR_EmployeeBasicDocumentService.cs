/*
 * Concrete employee basic document service that inherits its base unchanged.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public class HR_EmployeeBasicDocumentService : HR_EmployeeBasicDocumentServiceBase
    {
        public HR_EmployeeBasicDocumentService()
        {
		}
    }
}
