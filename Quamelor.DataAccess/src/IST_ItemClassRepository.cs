/*
 * Declares the data-access contract for ST_ItemClass records. It covers condition-string queries
 * and counts, whole-set and single-id reads, and single and list overloads for insert, update and
 * delete, with CommitChanges declared alongside them. Callers depend on this interface rather than
 * on any implementation.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_ItemClassRepository
    {
        List<Quamelor.Entities.ST_ItemClass> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_ItemClass> GetAll(params string[] attachedProperties);
        /// <summary>
        /// Keyed by one int with no company part. Because attachedProperties is a params array,
        /// callers may leave it out, and the method then receives an empty array.
        /// </summary>
        Quamelor.Entities.ST_ItemClass GetById(int itemClassId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_ItemClass sT_ItemClass, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_ItemClass> sT_ItemClassList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_ItemClass sT_ItemClass, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_ItemClass> sT_ItemClassList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_ItemClass sT_ItemClass);
        void Delete(List<Quamelor.Entities.ST_ItemClass> sT_ItemClassList);
        /// <summary>
        /// There are three Delete overloads: entity, list and string. A bare null argument is
        /// therefore ambiguous and will not compile.
        /// </summary>
        void Delete(string conditionString);
        void CommitChanges();
    }
}
