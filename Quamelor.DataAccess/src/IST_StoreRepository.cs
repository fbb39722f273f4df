/*
 * Declares the data-access contract for ST_Store records. It offers condition-string queries and
 * counts, whole-set, single-key and per-company reads, single and list write overloads, and
 * CommitChanges.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_StoreRepository
    {
        List<Quamelor.Entities.ST_Store> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_Store> GetAll(params string[] attachedProperties);
        /// <summary>
        /// The key is a pair, companyId first and then storeId. Several other repositories'
        /// GetByST_Store lookups take these two in the opposite order.
        /// </summary>
        Quamelor.Entities.ST_Store GetById(int companyId, int storeId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_Store> GetByCompany(int companyId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_Store sT_Store, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_Store> sT_StoreList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_Store sT_Store, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_Store> sT_StoreList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_Store sT_Store);
        void Delete(List<Quamelor.Entities.ST_Store> sT_StoreList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
