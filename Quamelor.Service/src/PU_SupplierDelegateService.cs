/*
 * Concrete supplier delegate service that inherits its base unchanged.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public class PU_SupplierDelegateService : PU_SupplierDelegateServiceBase
    {
        public PU_SupplierDelegateService()
        {
		}
    }
}
