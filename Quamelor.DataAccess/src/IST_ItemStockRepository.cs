/*
 * Declares the data-access contract for ST_ItemStock records. A single record has a one-int key,
 * and lists can be read by company, fiscal year, item, unit or store. Condition-string queries and
 * counts, single and list write overloads, and CommitChanges complete the set.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_ItemStockRepository
    {
        List<Quamelor.Entities.ST_ItemStock> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_ItemStock> GetAll(params string[] attachedProperties);
        /// <summary>
        /// The single-record key is one int. The item and store lookups, by contrast, also take a
        /// company id.
        /// </summary>
        Quamelor.Entities.ST_ItemStock GetById(int itemStockId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_ItemStock> GetByCompany(int companyId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_ItemStock> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties);
        /// <summary>
        /// companyId comes first and itemId second.
        /// </summary>
        List<Quamelor.Entities.ST_ItemStock> GetByST_Item(int companyId, int itemId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_ItemStock> GetByST_ItemUnit(int unitId, params string[] attachedProperties);
        /// <summary>
        /// storeId comes before companyId, the reverse of the item lookup two lines up.
        /// </summary>
        List<Quamelor.Entities.ST_ItemStock> GetByST_Store(int storeId, int companyId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_ItemStock sT_ItemStock, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_ItemStock> sT_ItemStockList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_ItemStock sT_ItemStock, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_ItemStock> sT_ItemStockList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_ItemStock sT_ItemStock);
        void Delete(List<Quamelor.Entities.ST_ItemStock> sT_ItemStockList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
