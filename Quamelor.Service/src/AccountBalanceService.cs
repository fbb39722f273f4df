using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
    ///<summary>
    /// There are no comments for Quamelor.Service.AccountBalanceService in the schema.
    ///</summary>
    public class AccountBalanceService : AccountBalanceServiceBase
    {
    }    
}
