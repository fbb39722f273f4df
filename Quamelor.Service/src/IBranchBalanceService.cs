/*
 * Contract for branch balances keyed by branch, company, currency and fiscal year, with CRUD,
 * commit and lists by branch, company, currency or fiscal year.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IBranchBalanceService
	{
		List<BranchBalance> GetAll();
		
		BranchBalance GetById(int branchId, int companyId, int currencyId, int fiscalYearId);
		
		List<BranchBalance> Find(string conditionString);
		
		void Insert(BranchBalance branchBalance);
		
		void Update(BranchBalance branchBalance);
		
		void Delete(BranchBalance branchBalance);
		
		/// <summary>
		/// The branch lookup takes branchId first and companyId second.
		/// </summary>
		List<BranchBalance> GetByBranch(int branchId, int companyId);
		
		List<BranchBalance> GetByCompany(int companyId);
		
		List<BranchBalance> GetByCurrency(int currencyId);
		
		List<BranchBalance> GetByFiscalYear(int fiscalYearId);
		
		void CommitChanges();
		
	}
}
