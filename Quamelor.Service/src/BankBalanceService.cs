using System.Security.Cryptography;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    ///		نموذج مسئول أرصدة بداية المدة للبنوك 
    /// </summary>
    public class BankBalanceService : BankBalanceServiceBase
    {
    }
}
