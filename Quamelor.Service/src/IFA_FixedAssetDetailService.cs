/*
 * Declares reads, edits, a separate CommitChanges and many filtered reads for FA_FixedAssetDetail
 * records. Every filter in this interface pairs its key with a company id. The parameter order is
 * not the same in every signature.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IFA_FixedAssetDetailService
    {
	    List<FA_FixedAssetDetail> GetAll();
		/// <summary>
		/// The key order here is company id, then asset id, which is the reverse of
		/// GetByFA_FixedAsset below.
		/// </summary>
		FA_FixedAssetDetail GetById(int companyId, string fixedAssetId);
		List<FA_FixedAssetDetail> Find(string conditionString);
		void Insert(FA_FixedAssetDetail fA_FixedAssetDetail);
		void Update(FA_FixedAssetDetail fA_FixedAssetDetail);
		void Delete(FA_FixedAssetDetail fA_FixedAssetDetail);
		List<FA_FixedAssetDetail> GetByAccount(string accountId, int companyId);
		List<FA_FixedAssetDetail> GetByActivity(int activityId, int companyId);
		List<FA_FixedAssetDetail> GetByBranch(int branchId, int companyId);
		List<FA_FixedAssetDetail> GetByCompany(int companyId);
		List<FA_FixedAssetDetail> GetByCostCenter(int costCenterId, int companyId);
		List<FA_FixedAssetDetail> GetByFA_FixedAsset(string fixedAssetId, int companyId);
		List<FA_FixedAssetDetail> GetByFirstAnalysis(int firstAnalysisId, int companyId);
		List<FA_FixedAssetDetail> GetByProject(int projectId, int companyId);
		/// <summary>
		/// Company id comes first here, unlike every other filter in this interface. Both
		/// parameters are int, so swapped arguments still compile.
		/// </summary>
		List<FA_FixedAssetDetail> GetBySecondAnalysis(int companyId, int secondAnalysisId);
		void CommitChanges();
    }
}
