using System.Security.Cryptography;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    ///		نموذج مسئول طبيعة التوظيف 
    /// </summary>
    public class HR_EmploymentNatureService : HR_EmploymentNatureServiceBase
    {
    }
}
