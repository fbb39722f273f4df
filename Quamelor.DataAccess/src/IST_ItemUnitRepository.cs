/*
 * Declares the data-access contract for ST_ItemUnit records. It offers condition-string queries
 * and counts, whole-set and single-id reads, single and list overloads for insert, update and
 * delete, and CommitChanges.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_ItemUnitRepository
    {
        List<Quamelor.Entities.ST_ItemUnit> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_ItemUnit> GetAll(params string[] attachedProperties);
        /// <summary>
        /// The key is one int with no company part. The other repositories' unit lookups take a
        /// single unit id as well.
        /// </summary>
        Quamelor.Entities.ST_ItemUnit GetById(int itemUnitId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_ItemUnit sT_ItemUnit, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_ItemUnit> sT_ItemUnitList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_ItemUnit sT_ItemUnit, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_ItemUnit> sT_ItemUnitList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_ItemUnit sT_ItemUnit);
        void Delete(List<Quamelor.Entities.ST_ItemUnit> sT_ItemUnitList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
