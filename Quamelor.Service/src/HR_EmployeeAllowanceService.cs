using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
    ///<summary>
    /// There are no comments for Quamelor.Service.HR_EmployeeAllowanceService in the schema.
    ///</summary>
    public class HR_EmployeeAllowanceService : HR_EmployeeAllowanceServiceBase
    {
    }    
}
