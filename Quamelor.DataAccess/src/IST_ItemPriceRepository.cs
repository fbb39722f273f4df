/*
 * Declares the data-access contract for ST_ItemPrice records. A single price is addressed by a
 * four-part key. List lookups run by price type, item or unit, beside the usual condition-string
 * query, count, write overloads and CommitChanges.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_ItemPriceRepository
    {
        List<Quamelor.Entities.ST_ItemPrice> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_ItemPrice> GetAll(params string[] attachedProperties);
        /// <summary>
        /// The key has four ints in the order company, item, price type, unit. Because all four are
        /// int, a misordered call compiles without warning.
        /// </summary>
        Quamelor.Entities.ST_ItemPrice GetById(int companyId, int itemId, int priceTypeId, int unitId, params string[] attachedProperties);
        /// <summary>
        /// Price type comes before company here.
        /// </summary>
        List<Quamelor.Entities.ST_ItemPrice> GetByPriceType(int priceTypeId, int companyId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_ItemPrice> GetByST_Item(int companyId, int itemId, params string[] attachedProperties);
        /// <summary>
        /// Filters by unit id alone. No company id is part of the signature.
        /// </summary>
        List<Quamelor.Entities.ST_ItemPrice> GetByST_ItemUnit(int unitId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_ItemPrice sT_ItemPrice, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_ItemPrice> sT_ItemPriceList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_ItemPrice sT_ItemPrice, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_ItemPrice> sT_ItemPriceList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_ItemPrice sT_ItemPrice);
        void Delete(List<Quamelor.Entities.ST_ItemPrice> sT_ItemPriceList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
