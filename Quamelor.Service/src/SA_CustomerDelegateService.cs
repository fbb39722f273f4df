/*
 * Concrete customer-delegate service that inherits all of its behavior from
 * SA_CustomerDelegateServiceBase.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public class SA_CustomerDelegateService : SA_CustomerDelegateServiceBase
    {
    }
}
