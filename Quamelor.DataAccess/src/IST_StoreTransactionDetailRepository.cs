/*
 * Declares the data-access contract for ST_StoreTransactionDetail rows. Besides reads by id, by
 * parent ST_StoreTransaction, by item and by unit, it offers one list lookup per dimension:
 * account, activity, branch, cost center, first and second analysis, and project. Each of these
 * dimension lookups is also scoped by company. Writes come in single and list overloads, and
 * CommitChanges is declared with them.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_StoreTransactionDetailRepository
    {
        List<Quamelor.Entities.ST_StoreTransactionDetail> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_StoreTransactionDetail> GetAll(params string[] attachedProperties);
        /// <summary>
        /// Keyed by one int, with no company part.
        /// </summary>
        Quamelor.Entities.ST_StoreTransactionDetail GetById(int transactionDetailId, params string[] attachedProperties);
        /// <summary>
        /// Only this lookup takes its dimension key as a string. The other dimension lookups use
        /// int.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransactionDetail> GetByAccount(string accountId, int companyId, params string[] attachedProperties);
        /// <summary>
        /// The dimension id comes first and companyId second. The same order holds through
        /// GetBySecondAnalysis, but GetByST_Item reverses it.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransactionDetail> GetByActivity(int activityId, int companyId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_StoreTransactionDetail> GetByBranch(int branchId, int companyId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_StoreTransactionDetail> GetByCompany(int companyId, params string[] attachedProperties);
        /// <summary>
        /// Both arguments are int, so swapping cost center and company compiles without warning.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransactionDetail> GetByCostCenter(int costCenterId, int companyId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_StoreTransactionDetail> GetByFirstAnalysis(int firstAnalysisId, int companyId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_StoreTransactionDetail> GetByProject(int projectId, int companyId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_StoreTransactionDetail> GetBySecondAnalysis(int secondAnalysisId, int companyId, params string[] attachedProperties);
        /// <summary>
        /// Company comes first and item second, unlike the dimension lookups above.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransactionDetail> GetByST_Item(int companyId, int itemId, params string[] attachedProperties);
        /// <summary>
        /// Takes a unit id only, with no company id.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransactionDetail> GetByST_ItemUnit(int unitId, params string[] attachedProperties);
        /// <summary>
        /// Reads the detail rows of one parent transaction. Only transactionId is passed, which
        /// matches the one-int key of IST_StoreTransactionRepository.GetById.
        /// </summary>
        List<Quamelor.Entities.ST_StoreTransactionDetail> GetByST_StoreTransaction(int transactionId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_StoreTransactionDetail sT_StoreTransactionDetail, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_StoreTransactionDetail> sT_StoreTransactionDetailList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_StoreTransactionDetail sT_StoreTransactionDetail, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_StoreTransactionDetail> sT_StoreTransactionDetailList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_StoreTransactionDetail sT_StoreTransactionDetail);
        void Delete(List<Quamelor.Entities.ST_StoreTransactionDetail> sT_StoreTransactionDetailList);
        /// <summary>
        /// This overload takes a condition string. With the entity and list overloads beside it, a
        /// bare null argument does not compile.
        /// </summary>
        void Delete(string conditionString);
        void CommitChanges();
    }
}
