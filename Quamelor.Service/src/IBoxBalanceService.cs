/*
 * Contract for box balances keyed by box, company, currency and fiscal year, with CRUD, commit and
 * lists by box, currency or fiscal year.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IBoxBalanceService
	{
		List<BoxBalance> GetAll();
		
		BoxBalance GetById(int boxId, int companyId, int currencyId, int fiscalYearId);
		
		List<BoxBalance> Find(string conditionString);
		
		void Insert(BoxBalance boxBalance);
		
		void Update(BoxBalance boxBalance);
		
		void Delete(BoxBalance boxBalance);
		
		/// <summary>
		/// There is no per-company list; the box lookup takes boxId then companyId.
		/// </summary>
		List<BoxBalance> GetByBox(int boxId, int companyId);
		
		List<BoxBalance> GetByCurrency(int currencyId);
		
		List<BoxBalance> GetByFiscalYear(int fiscalYearId);
		
		void CommitChanges();
		
	}
}
