/*
 * Declares the data-access contract for ST_ItemGroup records. It offers condition-string queries
 * and counts, whole-set, single-key and per-company reads, and single and list overloads for
 * insert, update and delete, plus CommitChanges.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_ItemGroupRepository
    {
        List<Quamelor.Entities.ST_ItemGroup> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_ItemGroup> GetAll(params string[] attachedProperties);
        /// <summary>
        /// The single-record key is a pair, companyId first and then itemGroupId. This differs from
        /// the one-int keys of the class and unit repositories.
        /// </summary>
        Quamelor.Entities.ST_ItemGroup GetById(int companyId, int itemGroupId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_ItemGroup> GetByCompany(int companyId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_ItemGroup sT_ItemGroup, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_ItemGroup> sT_ItemGroupList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_ItemGroup sT_ItemGroup, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_ItemGroup> sT_ItemGroupList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_ItemGroup sT_ItemGroup);
        void Delete(List<Quamelor.Entities.ST_ItemGroup> sT_ItemGroupList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
