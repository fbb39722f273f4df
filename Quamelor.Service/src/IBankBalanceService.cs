/*
 * Contract for bank balances keyed by bank, company, currency and fiscal year, with CRUD, commit
 * and lists by bank, currency or fiscal year.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IBankBalanceService
	{
		List<BankBalance> GetAll();
		
		BankBalance GetById(int bankId, int companyId, int currencyId, int fiscalYearId);
		
		List<BankBalance> Find(string conditionString);
		
		void Insert(BankBalance bankBalance);
		
		void Update(BankBalance bankBalance);
		
		void Delete(BankBalance bankBalance);
		
		/// <summary>
		/// There is no per-company list; the bank lookup takes bankId and then companyId.
		/// </summary>
		List<BankBalance> GetByBank(int bankId, int companyId);
		
		List<BankBalance> GetByCurrency(int currencyId);
		
		List<BankBalance> GetByFiscalYear(int fiscalYearId);
		
		void CommitChanges();
		
	}
}
