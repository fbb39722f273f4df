/*
 * Declares the contract for CostCenterBalance records, keyed by company, cost center, currency and
 * fiscal year. Unlike the box and branch balance contracts, companyId leads both GetById and
 * GetByCostCenter, so the two agree on argument order. Condition queries, list lookups, single and
 * list writes and CommitChanges complete it.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface ICostCenterBalanceRepository
	{
		List<CostCenterBalance> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<CostCenterBalance> GetAll(params string[] attachedProperties) ;
		/// <summary>
		/// All four key parts are int, so the compiler cannot catch arguments given in the wrong
		/// order.
		/// </summary>
		CostCenterBalance GetById(int  companyId,int  costCenterId,int  currencyId,int  fiscalYearId,params string[] attachedProperties) ;
		List<CostCenterBalance> GetByCompany(int  companyId,params string[] attachedProperties) ;
		List<CostCenterBalance> GetByCostCenter(int  companyId,int  costCenterId,params string[] attachedProperties) ;
		/// <summary>
		/// The currency and fiscal year lookups each take a single id and no companyId.
		/// </summary>
		List<CostCenterBalance> GetByCurrency(int  currencyId,params string[] attachedProperties) ;
		List<CostCenterBalance> GetByFiscalYear(int  fiscalYearId,params string[] attachedProperties) ;
		void Insert(CostCenterBalance costCenterBalance ,params string[] attachedProperties) ;
		void Insert(List<CostCenterBalance> costCenterBalanceList ,params string[] attachedProperties) ;
		void Update(CostCenterBalance costCenterBalance,params string[] attachedProperties) ;
		void Update(List<CostCenterBalance> costCenterBalanceList,params string[] attachedProperties) ;
		void Delete(CostCenterBalance costCenterBalance) ;
		void Delete(List<CostCenterBalance> costCenterBalanceList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
