/*
 * Declares the data-access contract for re-evaluation records. A record is fetched by a single int
 * id, while lists are filtered per company by the account, activity, branch, cost center,
 * analysis, project or fixed asset the record references. Writes come as single or batch insert,
 * update and delete, plus delete by condition string, with a separate CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IFA_ReEvaluarteRepository
    {
        List<FA_ReEvaluarte> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<FA_ReEvaluarte> GetAll(params string[] attachedProperties);
        /// <summary>
        /// The key is one int with no company id, unlike the list lookups, which all take a company
        /// id.
        /// </summary>
        FA_ReEvaluarte GetById(int reevaluateId, params string[] attachedProperties);
        /// <summary>
        /// No company-wide list is declared in this interface, so getting every record for one
        /// company has to go through Find with a condition string.
        /// </summary>
        List<FA_ReEvaluarte> GetByAccount(int companyId, string reevaluateAccountId, params string[] attachedProperties);
        List<FA_ReEvaluarte> GetByActivity(int companyId, int? reevaluateActivityId, params string[] attachedProperties);
        List<FA_ReEvaluarte> GetByBranch(int companyId, int? reevaluateBranchId, params string[] attachedProperties);
        List<FA_ReEvaluarte> GetByCostCenter(int companyId, int? reevaluateCostCenterId, params string[] attachedProperties);
        /// <summary>
        /// Lists the re-evaluations tied to one fixed asset. The asset is identified by the same
        /// company id and string id pair that IFA_FixedAssetRepository.GetById takes.
        /// </summary>
        List<FA_ReEvaluarte> GetByFA_FixedAsset(int companyId, string fixedAssetId, params string[] attachedProperties);
        List<FA_ReEvaluarte> GetByFirstAnalysis(int companyId, int? reevaluateFirstAnalysisId, params string[] attachedProperties);

        List<FA_ReEvaluarte> GetByProject(int companyId, int? reevaluateProjectId, params string[] attachedProperties);
        List<FA_ReEvaluarte> GetBySecondAnalysis(int companyId, int? reevaluateSecondAnalysisId, params string[] attachedProperties);
        void Insert(FA_ReEvaluarte fA_ReEvaluarte, params string[] attachedProperties);
        void Insert(List<FA_ReEvaluarte> fA_ReEvaluarteList, params string[] attachedProperties);
        void Update(FA_ReEvaluarte fA_ReEvaluarte, params string[] attachedProperties);
        void Update(List<FA_ReEvaluarte> fA_ReEvaluarteList, params string[] attachedProperties);
        void Delete(FA_ReEvaluarte fA_ReEvaluarte);
        void Delete(List<FA_ReEvaluarte> fA_ReEvaluarteList);
        void Delete(string conditionString);

        void CommitChanges();
    }
}
