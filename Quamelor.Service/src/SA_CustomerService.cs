/*
 * Concrete customer service that inherits all of its behavior from SA_CustomerServiceBase.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public class SA_CustomerService : SA_CustomerServiceBase
    {
    }
}
