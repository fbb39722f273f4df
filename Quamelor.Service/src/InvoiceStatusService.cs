using System.Security.Cryptography;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    ///		نموذج مسئول حالات الفواتير 
    /// </summary>
    public class InvoiceStatusService : InvoiceStatusServiceBase
    {
    }
}
