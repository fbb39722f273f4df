/*
 * Declares the data-access contract for ST_TransactionType records. It offers condition-string
 * queries and counts, whole-set and single-id reads, single and list overloads for insert, update
 * and delete, and CommitChanges.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_TransactionTypeRepository
    {
        List<Quamelor.Entities.ST_TransactionType> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_TransactionType> GetAll(params string[] attachedProperties);
        /// <summary>
        /// One int key with no company part. The store transaction and store transfer repositories
        /// filter by this same id in their GetByST_TransactionType lookups.
        /// </summary>
        Quamelor.Entities.ST_TransactionType GetById(int transactionTypeId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_TransactionType sT_TransactionType, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_TransactionType> sT_TransactionTypeList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_TransactionType sT_TransactionType, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_TransactionType> sT_TransactionTypeList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_TransactionType sT_TransactionType);
        void Delete(List<Quamelor.Entities.ST_TransactionType> sT_TransactionTypeList);
        /// <summary>
        /// Takes a condition string. Passing a bare null is ambiguous among the three Delete
        /// overloads and fails to compile.
        /// </summary>
        void Delete(string conditionString);
        void CommitChanges();
    }
}
