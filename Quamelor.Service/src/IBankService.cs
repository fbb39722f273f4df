/*
 * Contract for banks keyed by bank and company, giving CRUD, commit, and per-company lists
 * filtered by account, activity, branch, cost center, first or second analysis, or project.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IBankService
	{
		List<Bank> GetAll();
		
		Bank GetById(int bankId, int companyId);
		
		List<Bank> Find(string conditionString);
		
		void Insert(Bank bank);
		
		void Update(Bank bank);
		
		void Delete(Bank bank);
		
		/// <summary>
		/// Every filtered lookup takes companyId first, then the filter value.
		/// </summary>
		List<Bank> GetByAccount(int companyId, string accountId);
		
		List<Bank> GetByActivity(int companyId, int activityId);
		
		List<Bank> GetByBranch(int companyId, int branchId);
		
		List<Bank> GetByCompany(int companyId);
		
		List<Bank> GetByCostCenter(int companyId, int costCenterId);
		
		List<Bank> GetByFirstAnalysis(int companyId, int firstAnalysisId);
		
		List<Bank> GetByProject(int companyId, int projectId);
		
		List<Bank> GetBySecondAnalysis(int companyId, int secondAnalysisId);
		
		void CommitChanges();
		
	}
}
