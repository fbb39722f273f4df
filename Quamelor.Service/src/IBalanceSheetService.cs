/*
 * Contract for balance sheet rows keyed by account, category and company, with CRUD, commit and
 * lookups by account, category or company.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IBalanceSheetService
	{
		List<BalanceSheet> GetAll();
		
		BalanceSheet GetById(string accountId, int bSCategoryId, int companyId);
		
		List<BalanceSheet> Find(string conditionString);
		
		void Insert(BalanceSheet balanceSheet);
		
		void Update(BalanceSheet balanceSheet);
		
		void Delete(BalanceSheet balanceSheet);
		
		/// <summary>
		/// Here companyId comes before accountId, unlike the GetByAccount in the account-balance
		/// contract.
		/// </summary>
		List<BalanceSheet> GetByAccount(int companyId, string accountId);
		
		List<BalanceSheet> GetByBalanceSheetCategory(int bSCategoryId);
		
		List<BalanceSheet> GetByCompany(int companyId);
		
		void CommitChanges();
		
	}
}
