using System.Security.Cryptography;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    ///		نموذج مسئول تصنيف العملاءأو الموردين 
    /// </summary>
    public class CustomerSupplierRateService : CustomerSupplierRateServiceBase
    {
    }
}
