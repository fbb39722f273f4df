/*
 * Declares the data-access contract for ST_StoreTransaction headers. They can be read by id,
 * company, store or transaction type, or by a condition string, with single and list write
 * overloads and CommitChanges.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_StoreTransactionRepository
    {
        List<Quamelor.Entities.ST_StoreTransaction> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_StoreTransaction> GetAll(params string[] attachedProperties);
        /// <summary>
        /// The single-record key is one int.
        /// </summary>
        Quamelor.Entities.ST_StoreTransaction GetById(int transactionId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_StoreTransaction> GetByCompany(int companyId, params string[] attachedProperties);
        /// <summary>
        /// Here companyId comes first and storeId second. This is the reverse of the store lookups
        /// in the item stock, cost price, damage and store transfer repositories.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransaction> GetByST_Store(int companyId, int storeId, params string[] attachedProperties);
        /// <summary>
        /// Filters by transaction type id alone. The signature has no company id, and the same int
        /// key is used by IST_TransactionTypeRepository.GetById.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransaction> GetByST_TransactionType(int transactionTypeId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_StoreTransaction sT_StoreTransaction, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_StoreTransaction> sT_StoreTransactionList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_StoreTransaction sT_StoreTransaction, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_StoreTransaction> sT_StoreTransactionList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_StoreTransaction sT_StoreTransaction);
        void Delete(List<Quamelor.Entities.ST_StoreTransaction> sT_StoreTransactionList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
