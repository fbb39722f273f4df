/*
 * Declares the data-access contract for ST_ItemCostPrice records. Next to the common members for
 * query, count, insert, update, delete and CommitChanges, it offers list lookups by company,
 * fiscal year, item and store. Of these reads, only GetById returns a single record, and its key
 * is one int.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_ItemCostPriceRepository
    {
        List<Quamelor.Entities.ST_ItemCostPrice> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_ItemCostPrice> GetAll(params string[] attachedProperties);
        Quamelor.Entities.ST_ItemCostPrice GetById(int itemCostPriceId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_ItemCostPrice> GetByCompany(int companyId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_ItemCostPrice> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties);
        /// <summary>
        /// Company comes first and item second. Both are int, so swapped arguments still compile.
        /// </summary>
        List<Quamelor.Entities.ST_ItemCostPrice> GetByST_Item(int companyId, int itemId, params string[] attachedProperties);
        /// <summary>
        /// Store comes before company, the reverse of GetByST_Item just above, so check the
        /// argument order when switching between the two.
        /// </summary>
        List<Quamelor.Entities.ST_ItemCostPrice> GetByST_Store(int storeId, int companyId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_ItemCostPrice sT_ItemCostPrice, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_ItemCostPrice> sT_ItemCostPriceList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_ItemCostPrice sT_ItemCostPrice, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_ItemCostPrice> sT_ItemCostPriceList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_ItemCostPrice sT_ItemCostPrice);
        void Delete(List<Quamelor.Entities.ST_ItemCostPrice> sT_ItemCostPriceList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
