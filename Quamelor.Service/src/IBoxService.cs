/*
 * Contract for boxes keyed by box and company, giving CRUD, commit, and per-company lists filtered
 * by account, activity, branch, cost center, first or second analysis, or project.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IBoxService
	{
		List<Box> GetAll();
		
		Box GetById(int boxId, int companyId);
		
		List<Box> Find(string conditionString);
		
		void Insert(Box box);
		
		void Update(Box box);
		
		void Delete(Box box);
		
		/// <summary>
		/// Every filtered lookup takes companyId first, then the filter value.
		/// </summary>
		List<Box> GetByAccount(int companyId, string accountId);
		
		List<Box> GetByActivity(int companyId, int activityId);
		
		List<Box> GetByBranch(int companyId, int branchId);
		
		List<Box> GetByCompany(int companyId);
		
		List<Box> GetByCostCenter(int companyId, int costCenterId);
		
		List<Box> GetByFirstAnalysis(int companyId, int firstAnalysisId);
		
		List<Box> GetByProject(int companyId, int projectId);
		
		List<Box> GetBySecondAnalysis(int companyId, int secondAnalysisId);
		
		void CommitChanges();
		
	}
}
