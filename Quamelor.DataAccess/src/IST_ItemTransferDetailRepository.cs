/*
 * Declares the data-access contract for ST_ItemTransferDetail rows. They can be read by id, by
 * parent ST_ItemTransfer, by item, by unit or by a condition string. Inserts, updates and deletes
 * accept either one entity or a list, and CommitChanges is declared with them.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_ItemTransferDetailRepository
    {
        List<Quamelor.Entities.ST_ItemTransferDetail> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_ItemTransferDetail> GetAll(params string[] attachedProperties);
        Quamelor.Entities.ST_ItemTransferDetail GetById(int transferDetailId, params string[] attachedProperties);
        /// <summary>
        /// Company comes first and item second. Both are int, so argument order is not checked by
        /// the compiler.
        /// </summary>
        List<Quamelor.Entities.ST_ItemTransferDetail> GetByST_Item(int companyId, int itemId, params string[] attachedProperties);
        /// <summary>
        /// The parent transfer is addressed by transferId alone, which matches the one-int key of
        /// IST_ItemTransferRepository.GetById.
        /// </summary>
        List<Quamelor.Entities.ST_ItemTransferDetail> GetByST_ItemTransfer(int transferId, params string[] attachedProperties);
        /// <summary>
        /// Unit filter with no company id in the signature.
        /// </summary>
        List<Quamelor.Entities.ST_ItemTransferDetail> GetByST_ItemUnit(int unitId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_ItemTransferDetail sT_ItemTransferDetail, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_ItemTransferDetail> sT_ItemTransferDetailList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_ItemTransferDetail sT_ItemTransferDetail, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_ItemTransferDetail> sT_ItemTransferDetailList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_ItemTransferDetail sT_ItemTransferDetail);
        void Delete(List<Quamelor.Entities.ST_ItemTransferDetail> sT_ItemTransferDetailList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
