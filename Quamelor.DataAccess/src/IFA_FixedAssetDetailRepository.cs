/*
 * Declares the data-access contract for fixed-asset detail records. Callers can filter or count
 * with a free-form condition string, fetch one detail by company and asset id, or list details by
 * the account, activity, branch, cost center, analysis or project they reference. Writes come as
 * single or batch insert, update and delete, plus a separate CommitChanges. Every read and write
 * except FindCount, Delete and CommitChanges accepts an optional params list of property names, so
 * callers may leave it out.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IFA_FixedAssetDetailRepository
    {
        /// <summary>
        /// The condition is a raw string, so its syntax is set by whichever implementation receives
        /// it. FindCount takes the same kind of string and returns only the number of matches.
        /// </summary>
        List<FA_FixedAssetDetail> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<FA_FixedAssetDetail> GetAll(params string[] attachedProperties);
        /// <summary>
        /// Returns one record keyed by company id plus string asset id. GetByFA_FixedAsset takes
        /// the same pair but returns a list.
        /// </summary>
        FA_FixedAssetDetail GetById(int companyId, string fixedAssetId, params string[] attachedProperties);
        List<FA_FixedAssetDetail> GetByAccount(int companyId, string assetAccountId, params string[] attachedProperties);
        List<FA_FixedAssetDetail> GetByActivity(int companyId, int? assetActivityId, params string[] attachedProperties);
        List<FA_FixedAssetDetail> GetByBranch(int companyId, int? assetBranchId, params string[] attachedProperties);
        List<FA_FixedAssetDetail> GetByCompany(int companyId, params string[] attachedProperties);
        List<FA_FixedAssetDetail> GetByCostCenter(int companyId, int? assetCostCenterId, params string[] attachedProperties);
        List<FA_FixedAssetDetail> GetByFA_FixedAsset(int companyId, string fixedAssetId, params string[] attachedProperties);
        List<FA_FixedAssetDetail> GetByFirstAnalysis(int companyId, int? assetFirstAnalysisId, params string[] attachedProperties);
        List<FA_FixedAssetDetail> GetByProject(int companyId, int? assetProjectId, params string[] attachedProperties);
        /// <summary>
        /// Unlike the sibling lookups, the analysis id comes before the company id. Because an int
        /// converts to int?, a call written in sibling order, such as GetBySecondAnalysis(3, 5)
        /// meant as company 3 and analysis 5, still compiles, but it passes 3 as the analysis id
        /// and 5 as the company.
        /// </summary>
        List<FA_FixedAssetDetail> GetBySecondAnalysis(int? assetSecondAnalysisId, int companyId, params string[] attachedProperties);
        void Insert(FA_FixedAssetDetail fA_FixedAssetDetail, params string[] attachedProperties);
        void Insert(List<FA_FixedAssetDetail> fA_FixedAssetDetailList, params string[] attachedProperties);
        void Update(FA_FixedAssetDetail fA_FixedAssetDetail, params string[] attachedProperties);
        void Update(List<FA_FixedAssetDetail> fA_FixedAssetDetailList, params string[] attachedProperties);
        void Delete(FA_FixedAssetDetail fA_FixedAssetDetail);
        void Delete(List<FA_FixedAssetDetail> fA_FixedAssetDetailList);
        void Delete(string conditionString);

        /// <summary>
        /// Insert, Update and Delete all return void, so the contract does not fix whether their
        /// changes take effect before this call.
        /// </summary>
        void CommitChanges();
    }
}
