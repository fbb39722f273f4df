/*
 * Declares the data-access contract for ST_ItemTransfer headers. They can be read by single id,
 * company or store, or by a condition string, and there are single and list write overloads plus
 * CommitChanges.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_ItemTransferRepository
    {
        List<Quamelor.Entities.ST_ItemTransfer> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_ItemTransfer> GetAll(params string[] attachedProperties);
        /// <summary>
        /// Keyed by one int, with no company part.
        /// </summary>
        Quamelor.Entities.ST_ItemTransfer GetById(int transferId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_ItemTransfer> GetByCompany(int companyId, params string[] attachedProperties);
        /// <summary>
        /// The store argument is named fromStoreId and comes before companyId.
        /// </summary>
        List<Quamelor.Entities.ST_ItemTransfer> GetByST_Store(int fromStoreId, int companyId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_ItemTransfer sT_ItemTransfer, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_ItemTransfer> sT_ItemTransferList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_ItemTransfer sT_ItemTransfer, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_ItemTransfer> sT_ItemTransferList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_ItemTransfer sT_ItemTransfer);
        void Delete(List<Quamelor.Entities.ST_ItemTransfer> sT_ItemTransferList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
