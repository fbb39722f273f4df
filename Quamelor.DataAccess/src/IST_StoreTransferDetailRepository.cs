/*
 * Declares the data-access contract for ST_StoreTransferDetail rows. They can be read by id, by
 * parent ST_StoreTransfer, by item, by unit, or through one company-scoped lookup per dimension:
 * account, activity, branch, cost center, first and second analysis, and project. Inserts, updates
 * and deletes take one entity or a list, and CommitChanges is declared with them.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_StoreTransferDetailRepository
    {
        List<Quamelor.Entities.ST_StoreTransferDetail> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_StoreTransferDetail> GetAll(params string[] attachedProperties);
        Quamelor.Entities.ST_StoreTransferDetail GetById(int transferDetailId, params string[] attachedProperties);
        /// <summary>
        /// The account key is a string, while every other dimension key is int.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransferDetail> GetByAccount(string accountId, int companyId, params string[] attachedProperties);
        /// <summary>
        /// The dimension id comes first and companyId second. The same order holds through
        /// GetBySecondAnalysis.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransferDetail> GetByActivity(int activityId, int companyId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_StoreTransferDetail> GetByBranch(int branchId, int companyId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_StoreTransferDetail> GetByCompany(int companyId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_StoreTransferDetail> GetByCostCenter(int costCenterId, int companyId, params string[] attachedProperties);
        /// <summary>
        /// Both arguments are int, so the compiler cannot catch a swap of analysis id and company
        /// id.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransferDetail> GetByFirstAnalysis(int firstAnalysisId, int companyId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_StoreTransferDetail> GetByProject(int projectId, int companyId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_StoreTransferDetail> GetBySecondAnalysis(int secondAnalysisId, int companyId, params string[] attachedProperties);
        /// <summary>
        /// Company comes first and item second, opposite to the dimension lookups above.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransferDetail> GetByST_Item(int companyId, int itemId, params string[] attachedProperties);
        /// <summary>
        /// Unit filter with no company id in the signature.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransferDetail> GetByST_ItemUnit(int unitId, params string[] attachedProperties);
        /// <summary>
        /// Reads the detail rows of one parent transfer. Only transferId is passed, the same
        /// one-int key that IST_StoreTransferRepository.GetById takes.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransferDetail> GetByST_StoreTransfer(int transferId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_StoreTransferDetail sT_StoreTransferDetail, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_StoreTransferDetail> sT_StoreTransferDetailList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_StoreTransferDetail sT_StoreTransferDetail, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_StoreTransferDetail> sT_StoreTransferDetailList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_StoreTransferDetail sT_StoreTransferDetail);
        void Delete(List<Quamelor.Entities.ST_StoreTransferDetail> sT_StoreTransferDetailList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
