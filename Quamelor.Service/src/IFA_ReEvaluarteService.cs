/*
 * Declares reads, edits, a separate CommitChanges and filtered reads for FA_ReEvaluarte records.
 * Each filter takes its own key followed by a company id.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IFA_ReEvaluarteService
    {
	    List<FA_ReEvaluarte> GetAll();
		/// <summary>
		/// Looks up a record by one int id alone, while each filter below also needs a company id.
		/// </summary>
		FA_ReEvaluarte GetById(int reevaluateId);
		List<FA_ReEvaluarte> Find(string conditionString);
		void Insert(FA_ReEvaluarte fA_ReEvaluarte);
		void Update(FA_ReEvaluarte fA_ReEvaluarte);
		void Delete(FA_ReEvaluarte fA_ReEvaluarte);
		List<FA_ReEvaluarte> GetByAccount(string accountId, int companyId);
		List<FA_ReEvaluarte> GetByActivity(int activityId, int companyId);
		List<FA_ReEvaluarte> GetByBranch(int branchId, int companyId);
		List<FA_ReEvaluarte> GetByCostCenter(int costCenterId, int companyId);
		List<FA_ReEvaluarte> GetByFA_FixedAsset(string fixedAssetId, int companyId);
		List<FA_ReEvaluarte> GetByFirstAnalysis(int firstAnalysisId, int companyId);
		List<FA_ReEvaluarte> GetByProject(int projectId, int companyId);
		List<FA_ReEvaluarte> GetBySecondAnalysis(int secondAnalysisId, int companyId);
		void CommitChanges();
    }
}
