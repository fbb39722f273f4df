/*
 * Concrete item-price service that inherits all of its behavior from ST_ItemPriceServiceBase.
 */
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public class ST_ItemPriceService : ST_ItemPriceServiceBase
    {
    }
}
