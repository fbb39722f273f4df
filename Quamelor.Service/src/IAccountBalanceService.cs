/*
 * Contract for account balances, covering CRUD, a separate CommitChanges, and list lookups by
 * account, company, currency or fiscal year.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IAccountBalanceService
	{
		List<AccountBalance> GetAll();
		
		/// <summary>
		/// A balance is identified by four parts: account, company, currency and fiscal year.
		/// </summary>
		AccountBalance GetById(string accountId, int companyId, int currencyId, int fiscalYearId);
		
		List<AccountBalance> Find(string conditionString);
		
		void Insert(AccountBalance accountBalance);
		
		void Update(AccountBalance accountBalance);
		
		void Delete(AccountBalance accountBalance);
		
		List<AccountBalance> GetByAccount(string accountId, int companyId);
		
		List<AccountBalance> GetByCompany(int companyId);
		
		List<AccountBalance> GetByCurrency(int currencyId);
		
		List<AccountBalance> GetByFiscalYear(int fiscalYearId);
		
		void CommitChanges();
		
	}
}
