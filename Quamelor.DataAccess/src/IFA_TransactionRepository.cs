/*
 * Declares the data-access contract for fixed-asset transactions. Each transaction has a single
 * int id. Lists are filtered by company, by fixed asset, by currency, or by the account, activity,
 * branch, cost center, analysis or project a transaction references. Insert, update and delete
 * take one entity or a list, delete also takes a condition string, and CommitChanges is declared
 * apart from them.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IFA_TransactionRepository
    {
        List<FA_Transaction> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<FA_Transaction> GetAll(params string[] attachedProperties);
        /// <summary>
        /// Looks up a transaction by its id alone, with no company id needed.
        /// </summary>
        FA_Transaction GetById(int transactionId, params string[] attachedProperties);
        List<FA_Transaction> GetByAccount(int companyId, string transactionAccountId, params string[] attachedProperties);
        List<FA_Transaction> GetByActivity(int companyId, int? transactionActivityId, params string[] attachedProperties);
        List<FA_Transaction> GetByBranch(int companyId, int? transactionBranchId, params string[] attachedProperties);
        List<FA_Transaction> GetByCompany(int companyId, params string[] attachedProperties);
        List<FA_Transaction> GetByCostCenter(int companyId, int? transactionCostCenterId, params string[] attachedProperties);
        /// <summary>
        /// This is the only list filter in this interface without a company id, so nothing in the
        /// signature confines its result to one company.
        /// </summary>
        List<FA_Transaction> GetByCurrency(int currencyId, params string[] attachedProperties);
        /// <summary>
        /// Takes the fixed asset's two-part key: the company id plus the string asset id.
        /// </summary>
        List<FA_Transaction> GetByFA_FixedAsset(int companyId, string fixedAssetId, params string[] attachedProperties);
        List<FA_Transaction> GetByFirstAnalysis(int companyId, int? transactionFirstAnalysisId, params string[] attachedProperties);
        List<FA_Transaction> GetByProject(int companyId, int? transactionProjectId, params string[] attachedProperties);
        List<FA_Transaction> GetBySecondAnalysis(int companyId, int? transactionSecondAnalysisId, params string[] attachedProperties);
        void Insert(FA_Transaction fA_Transaction, params string[] attachedProperties);
        void Insert(List<FA_Transaction> fA_TransactionList, params string[] attachedProperties);
        void Update(FA_Transaction fA_Transaction, params string[] attachedProperties);
        void Update(List<FA_Transaction> fA_TransactionList, params string[] attachedProperties);
        void Delete(FA_Transaction fA_Transaction);
        void Delete(List<FA_Transaction> fA_TransactionList);
        void Delete(string conditionString);

        void CommitChanges();
    }
}
