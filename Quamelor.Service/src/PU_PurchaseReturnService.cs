/*
 * Concrete purchase-return service that inherits all of its behavior from
 * PU_PurchaseReturnServiceBase.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public class PU_PurchaseReturnService : PU_PurchaseReturnServiceBase
    {
    }
}
