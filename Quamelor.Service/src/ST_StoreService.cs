/*
 * Concrete store service that inherits all of its behavior from ST_StoreServiceBase.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public class ST_StoreService : ST_StoreServiceBase
    {
    }
}
