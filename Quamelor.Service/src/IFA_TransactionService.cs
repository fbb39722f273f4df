/*
 * Declares reads, edits, a separate CommitChanges and filtered reads for FA_Transaction records.
 * Most filters take a key plus a company id.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IFA_TransactionService
    {
	    List<FA_Transaction> GetAll();
		FA_Transaction GetById(int transactionId);
		List<FA_Transaction> Find(string conditionString);
		void Insert(FA_Transaction fA_Transaction);
		void Update(FA_Transaction fA_Transaction);
		void Delete(FA_Transaction fA_Transaction);
		List<FA_Transaction> GetByAccount(string accountId, int companyId);
		List<FA_Transaction> GetByActivity(int activityId, int companyId);
		List<FA_Transaction> GetByBranch(int branchId, int companyId);
		List<FA_Transaction> GetByCompany(int companyId);
		List<FA_Transaction> GetByCostCenter(int costCenterId, int companyId);
		/// <summary>
		/// Takes only a currency id and passes no company id, unlike the other filters except
		/// GetByCompany.
		/// </summary>
		List<FA_Transaction> GetByCurrency(int currencyId);
		List<FA_Transaction> GetByFA_FixedAsset(string fixedAssetId, int companyId);
		List<FA_Transaction> GetByFirstAnalysis(int firstAnalysisId, int companyId);
		List<FA_Transaction> GetByProject(int projectId, int companyId);
		List<FA_Transaction> GetBySecondAnalysis(int secondAnalysisId, int companyId);
		void CommitChanges();
    }
}
