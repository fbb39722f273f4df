/*
 * Concrete project-balance service that inherits all of its behavior from
 * ProjectBalanceServiceBase.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public class ProjectBalanceService : ProjectBalanceServiceBase
    {
    }
}
