/*
 * Contract for cost center balances keyed by company, cost center, currency and fiscal year, with
 * CRUD, commit and filtered lists.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface ICostCenterBalanceService
	{
		List<CostCenterBalance> GetAll();
		
		/// <summary>
		/// Here companyId leads the key, unlike the other balance contracts, which put the entity
		/// id first.
		/// </summary>
		CostCenterBalance GetById(int companyId, int costCenterId, int currencyId, int fiscalYearId);
		
		List<CostCenterBalance> Find(string conditionString);
		
		void Insert(CostCenterBalance costCenterBalance);
		
		void Update(CostCenterBalance costCenterBalance);
		
		void Delete(CostCenterBalance costCenterBalance);
		
		List<CostCenterBalance> GetByCompany(int companyId);
		
		/// <summary>
		/// This lookup reverses that order and takes costCenterId first.
		/// </summary>
		List<CostCenterBalance> GetByCostCenter(int costCenterId, int companyId);
		
		List<CostCenterBalance> GetByCurrency(int currencyId);
		
		List<CostCenterBalance> GetByFiscalYear(int fiscalYearId);
		
		void CommitChanges();
		
	}
}
