/*
 * Contract for entry detail lines fetched by a single id, with CRUD, commit, and lists by account,
 * activity, branch, company, cost center, currency, entry, first or second analysis, or project.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IEntryDetailService
	{
		List<EntryDetail> GetAll();
		
		EntryDetail GetById(int entryDetailId);
		
		List<EntryDetail> Find(string conditionString);
		
		void Insert(EntryDetail entryDetail);
		
		void Update(EntryDetail entryDetail);
		
		void Delete(EntryDetail entryDetail);
		
		/// <summary>
		/// Dimension lookups take the dimension id first and companyId second, the opposite of
		/// IBankService and IBoxService.
		/// </summary>
		List<EntryDetail> GetByAccount(string accountId, int companyId);
		
		List<EntryDetail> GetByActivity(int activityId, int companyId);
		
		List<EntryDetail> GetByBranch(int branchId, int companyId);
		
		List<EntryDetail> GetByCompany(int companyId);
		
		List<EntryDetail> GetByCostCenter(int costCenterId, int companyId);
		
		/// <summary>
		/// The currency and entry lookups below need no company id.
		/// </summary>
		List<EntryDetail> GetByCurrency(int currencyId);
		
		List<EntryDetail> GetByEntry(int entryId);
		
		List<EntryDetail> GetByFirstAnalysis(int firstAnalysisId, int companyId);
		
		List<EntryDetail> GetByProject(int projectId, int companyId);
		
		List<EntryDetail> GetBySecondAnalysis(int secondAnalysisId, int companyId);
		
		void CommitChanges();
		
	}
}
