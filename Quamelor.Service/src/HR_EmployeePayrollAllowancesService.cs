using System.Security.Cryptography;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    ///		نموذج مسئول مرتبات الموظفين 
    /// </summary>
    public class HR_EmployeePayrollAllowancesService : HR_EmployeePayrollAllowancesServiceBase
    {
    }
}
