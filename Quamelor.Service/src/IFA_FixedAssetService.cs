/*
 * Declares reads, edits, a separate CommitChanges and filtered reads for FA_FixedAsset records.
 * The key is the company id paired with the asset id, and every filter also takes a company id.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IFA_FixedAssetService
    {
	    List<FA_FixedAsset> GetAll();
		/// <summary>
		/// The key order is company id, then asset id, while the filters below put company id last.
		/// </summary>
		FA_FixedAsset GetById(int companyId, string fixedAssetId);
		List<FA_FixedAsset> Find(string conditionString);
		void Insert(FA_FixedAsset fA_FixedAsset);
		void Update(FA_FixedAsset fA_FixedAsset);
		void Delete(FA_FixedAsset fA_FixedAsset);
		List<FA_FixedAsset> GetByAccount(string accountId, int companyId);
		List<FA_FixedAsset> GetByActivity(int activityId, int companyId);
		List<FA_FixedAsset> GetByBranch(int branchId, int companyId);
		List<FA_FixedAsset> GetByCompany(int companyId);
		List<FA_FixedAsset> GetByCostCenter(int costCenterId, int companyId);
		/// <summary>
		/// Takes an asset id and a company id and returns FA_FixedAsset records filtered by that
		/// parent relation.
		/// </summary>
		List<FA_FixedAsset> GetByParentFA_FixedAsset(string fixedAssetId, int companyId);
		List<FA_FixedAsset> GetByFirstAnalysis(int firstAnalysisId, int companyId);
		List<FA_FixedAsset> GetByProject(int projectId, int companyId);
		List<FA_FixedAsset> GetBySecondAnalysis(int secondAnalysisId, int companyId);
		void CommitChanges();
    }
}
