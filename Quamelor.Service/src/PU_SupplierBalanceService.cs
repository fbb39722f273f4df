using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
    ///<summary>
    /// There are no comments for Quamelor.Service.PU_SupplierBalanceService in the schema.
    ///</summary>
    public class PU_SupplierBalanceService : PU_SupplierBalanceServiceBase
    {
    }    
}
