/*
 * Declares the data-access contract for ST_ItemDamage records. It offers condition-string queries
 * and counts, reads by id, company or store, and single and list overloads for insert, update and
 * delete, plus CommitChanges.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_ItemDamageRepository
    {
        List<Quamelor.Entities.ST_ItemDamage> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_ItemDamage> GetAll(params string[] attachedProperties);
        Quamelor.Entities.ST_ItemDamage GetById(int itemDamageId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_ItemDamage> GetByCompany(int companyId, params string[] attachedProperties);
        /// <summary>
        /// storeId comes before companyId. Both are int, so a swapped call compiles without
        /// warning.
        /// </summary>
        List<Quamelor.Entities.ST_ItemDamage> GetByST_Store(int storeId, int companyId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_ItemDamage sT_ItemDamage, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_ItemDamage> sT_ItemDamageList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_ItemDamage sT_ItemDamage, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_ItemDamage> sT_ItemDamageList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_ItemDamage sT_ItemDamage);
        void Delete(List<Quamelor.Entities.ST_ItemDamage> sT_ItemDamageList);
        /// <summary>
        /// Takes a condition string instead of entities. With three Delete overloads, passing a
        /// bare null does not compile, so pass a typed value.
        /// </summary>
        void Delete(string conditionString);
        void CommitChanges();
    }
}
