/*
 * Contract for per-company account records fetched by companyId alone, with CRUD, commit, and
 * lists filtered by account, activity, branch, cost center, first or second analysis, or project.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface ICompanyAccountsService
	{
		List<CompanyAccounts> GetAll();
		
		/// <summary>
		/// A single record is fetched by companyId only, yet GetByCompany below returns a list.
		/// </summary>
		CompanyAccounts GetById(int companyId);
		
		List<CompanyAccounts> Find(string conditionString);
		
		void Insert(CompanyAccounts companyAccounts);
		
		void Update(CompanyAccounts companyAccounts);
		
		void Delete(CompanyAccounts companyAccounts);
		
		/// <summary>
		/// All filtered lookups take companyId first, followed by the filter value.
		/// </summary>
		List<CompanyAccounts> GetByAccount(int companyId, string accountId);
		
		List<CompanyAccounts> GetByActivity(int companyId, int activityId);
		
		List<CompanyAccounts> GetByBranch(int companyId, int branchId);
		
		List<CompanyAccounts> GetByCompany(int companyId);
		
		List<CompanyAccounts> GetByCostCenter(int companyId, int costCenterId);
		
		List<CompanyAccounts> GetByFirstAnalysis(int companyId, int firstAnalysisId);
		
		List<CompanyAccounts> GetByProject(int companyId, int projectId);
		
		List<CompanyAccounts> GetBySecondAnalysis(int companyId, int secondAnalysisId);
		
		void CommitChanges();
		
	}
}
