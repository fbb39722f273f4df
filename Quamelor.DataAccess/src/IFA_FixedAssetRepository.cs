/*
 * Declares the data-access contract for fixed-asset records, each keyed per company by a string
 * asset id. Callers filter or count with a condition string, list assets by the depreciation
 * account, activity, branch, cost center, analysis or project they reference, or list the children
 * of a parent asset. They can insert, update or delete one record, a list, or whatever a condition
 * string matches, with CommitChanges declared separately.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IFA_FixedAssetRepository
    {
        List<FA_FixedAsset> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<FA_FixedAsset> GetAll(params string[] attachedProperties);
        /// <summary>
        /// Uses the same two-part key, int company id plus string asset id, as
        /// IFA_FixedAssetDetailRepository.GetById.
        /// </summary>
        FA_FixedAsset GetById(int companyId, string fixedAssetId, params string[] attachedProperties);
        List<FA_FixedAsset> GetByAccount(int companyId, string depreciationAccountId, params string[] attachedProperties);
        List<FA_FixedAsset> GetByActivity(int companyId, int? depreciationActivityId, params string[] attachedProperties);
        List<FA_FixedAsset> GetByBranch(int companyId, int? depreciationBranchId, params string[] attachedProperties);
        List<FA_FixedAsset> GetByCompany(int companyId, params string[] attachedProperties);
        List<FA_FixedAsset> GetByCostCenter(int companyId, int? depreciationCostCenterId, params string[] attachedProperties);
        /// <summary>
        /// The parent id is a string, like the asset key itself. A parent's children are therefore
        /// listed by passing that parent's company and fixedAssetId.
        /// </summary>
        List<FA_FixedAsset> GetByParentFA_FixedAsset(int companyId, string parentFixedAssetId, params string[] attachedProperties);
        List<FA_FixedAsset> GetByFirstAnalysis(int companyId, int? depreciationFirstAnalysisId, params string[] attachedProperties);
        List<FA_FixedAsset> GetByProject(int companyId, int? depreciationProjectId, params string[] attachedProperties);
        /// <summary>
        /// Here the company id comes first, as it does in every other lookup of this interface.
        /// </summary>
        List<FA_FixedAsset> GetBySecondAnalysis(int companyId, int? depreciationSecondAnalysisId, params string[] attachedProperties);
        void Insert(FA_FixedAsset fA_FixedAsset, params string[] attachedProperties);
        void Insert(List<FA_FixedAsset> fA_FixedAssetList, params string[] attachedProperties);
        void Update(FA_FixedAsset fA_FixedAsset, params string[] attachedProperties);
        void Update(List<FA_FixedAsset> fA_FixedAssetList, params string[] attachedProperties);
        void Delete(FA_FixedAsset fA_FixedAsset);
        void Delete(List<FA_FixedAsset> fA_FixedAssetList);
        /// <summary>
        /// Delete has three overloads: an entity, a list, or a condition string. None of them takes
        /// attachedProperties.
        /// </summary>
        void Delete(string conditionString);

        void CommitChanges();
    }
}
