/*
 * Declares the data-access contract for ST_StoreTransfer headers. They can be read by id, company,
 * sending store or transaction type, or by a condition string, with single and list write
 * overloads and CommitChanges.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_StoreTransferRepository
    {
        List<Quamelor.Entities.ST_StoreTransfer> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_StoreTransfer> GetAll(params string[] attachedProperties);
        /// <summary>
        /// Keyed by one int, with no company part.
        /// </summary>
        Quamelor.Entities.ST_StoreTransfer GetById(int transferId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_StoreTransfer> GetByCompany(int companyId, params string[] attachedProperties);
        /// <summary>
        /// The store argument is named senderStoreId and comes before companyId.
        /// IST_StoreTransactionRepository.GetByST_Store takes these two the other way round.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransfer> GetByST_Store(int senderStoreId, int companyId, params string[] attachedProperties);
        /// <summary>
        /// Only a transaction type id is passed, matching the one-int key of
        /// IST_TransactionTypeRepository.GetById.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransfer> GetByST_TransactionType(int transactionTypeId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_StoreTransfer sT_StoreTransfer, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_StoreTransfer> sT_StoreTransferList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_StoreTransfer sT_StoreTransfer, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_StoreTransfer> sT_StoreTransferList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_StoreTransfer sT_StoreTransfer);
        void Delete(List<Quamelor.Entities.ST_StoreTransfer> sT_StoreTransferList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
