/*
 * Declares the data-access contract for ST_Item records. A single item is keyed by company and
 * item id. Lists can be read by company, item class, item group or unit, and single and list write
 * overloads sit beside CommitChanges.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_ItemRepository
    {
        List<Quamelor.Entities.ST_Item> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_Item> GetAll(params string[] attachedProperties);
        /// <summary>
        /// The key order is companyId and then itemId, the same order the other repositories use
        /// for their GetByST_Item lookups.
        /// </summary>
        Quamelor.Entities.ST_Item GetById(int companyId, int itemId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_Item> GetByCompany(int companyId, params string[] attachedProperties);
        /// <summary>
        /// Takes one id and no company id.
        /// </summary>
        List<Quamelor.Entities.ST_Item> GetByST_ItemClass(int itemClassId, params string[] attachedProperties);
        /// <summary>
        /// Group comes before company, the opposite of the key order in GetById.
        /// </summary>
        List<Quamelor.Entities.ST_Item> GetByST_ItemGroup(int itemGroupId, int companyId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_Item> GetByST_ItemUnit(int itemUnitId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_Item sT_Item, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_Item> sT_ItemList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_Item sT_Item, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_Item> sT_ItemList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_Item sT_Item);
        void Delete(List<Quamelor.Entities.ST_Item> sT_ItemList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
