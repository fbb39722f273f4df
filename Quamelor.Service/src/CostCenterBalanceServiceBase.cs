/*
 * Forwards cost centre balance reads and writes to one repository created in the constructor. A
 * balance is addressed by four ids together: company, cost centre, currency and fiscal year.
 * Insert copies the caller's values into a new entity and Update copies them onto the stored one,
 * while Delete fetches the stored entity before removing it. Committing is left to a separate
 * CommitChanges call, and every method is virtual so subclasses can override it.
 */
using System.Collections.Generic;
using System.Linq;

using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{	
	/// <summary>
	/// FIN_CostCenterBalance ServiceBase Layer.
	/// </summary>
	public abstract class CostCenterBalanceServiceBase : ICostCenterBalanceService
	{
		#region Repository
		
		/// <summary>
		/// Shared by every method; because it is protected, a subclass can replace it after
		/// construction.
		/// </summary>
		protected ICostCenterBalanceRepository costCenterBalanceRepository;
		
		#endregion
		#region Constructor

		
		protected CostCenterBalanceServiceBase()
		{
			costCenterBalanceRepository = new CostCenterBalanceRepository();
		}	
		#endregion

		#region Methods
		
		public virtual List<CostCenterBalance> GetAll() 
		{
			return costCenterBalanceRepository.GetAll(new string[0]);
		}			
		public virtual CostCenterBalance GetById(int companyId, int costCenterId, int currencyId, int fiscalYearId) 
		{
			// The four ids must be passed in this order. All of them are int, so a mix-up compiles
			// and simply looks up a different balance.
			return costCenterBalanceRepository.GetById(companyId, costCenterId, currencyId, fiscalYearId, new string[0]);
		}
		
		public virtual List<CostCenterBalance> Find(string conditionString) 
		{
			return costCenterBalanceRepository.Find(conditionString, new string[0]);
		}
		
		public virtual void Insert(CostCenterBalance costCenterBalance) 
		{
			// A fresh entity receives a copy of each field. These are the four key ids, then
			// sixteen amounts: Current, Initial, Posted and Unposted, each as credit and debit, in
			// both plain and Local form. A field left out here and in Update never reaches the
			// repository.
			CostCenterBalance em = new CostCenterBalance();
			em.CompanyId = costCenterBalance.CompanyId;
			em.CostCenterId = costCenterBalance.CostCenterId;
			em.CurrencyId = costCenterBalance.CurrencyId;
			em.FiscalYearId = costCenterBalance.FiscalYearId;
			em.CurrentCredit = costCenterBalance.CurrentCredit;
			em.CurrentDebit = costCenterBalance.CurrentDebit;
			em.CurrentLocalCredit = costCenterBalance.CurrentLocalCredit;
			em.CurrentLocalDebit = costCenterBalance.CurrentLocalDebit;
			em.InitialCredit = costCenterBalance.InitialCredit;
			em.InitialDebit = costCenterBalance.InitialDebit;
			em.InitialLocalCredit = costCenterBalance.InitialLocalCredit;
			em.InitialLocalDebit = costCenterBalance.InitialLocalDebit;
			em.PostedCredit = costCenterBalance.PostedCredit;
			em.PostedDebit = costCenterBalance.PostedDebit;
			em.PostedLocalCredit = costCenterBalance.PostedLocalCredit;
			em.PostedLocalDebit = costCenterBalance.PostedLocalDebit;
			em.UnpostedCredit = costCenterBalance.UnpostedCredit;
			em.UnpostedDebit = costCenterBalance.UnpostedDebit;
			em.UnpostedLocalCredit = costCenterBalance.UnpostedLocalCredit;
			em.UnpostedLocalDebit = costCenterBalance.UnpostedLocalDebit;

			costCenterBalanceRepository.Insert( em, new string[0]);
		}
		
		public virtual void Update(CostCenterBalance costCenterBalance) 
		{
			// Loads the stored balance by its four key ids; if GetById returns null for a missing
			// key, the first assignment throws NullReferenceException. The key ids written back
			// are the ones used in the lookup, so Update cannot move a balance to another key.
			CostCenterBalance costCenterBalanceTmp = costCenterBalanceRepository.GetById(costCenterBalance.CompanyId, costCenterBalance.CostCenterId, costCenterBalance.CurrencyId, costCenterBalance.FiscalYearId, new string[0]) ;
			costCenterBalanceTmp.CompanyId = costCenterBalance.CompanyId;
			costCenterBalanceTmp.CostCenterId = costCenterBalance.CostCenterId;
			costCenterBalanceTmp.CurrencyId = costCenterBalance.CurrencyId;
			costCenterBalanceTmp.FiscalYearId = costCenterBalance.FiscalYearId;
			costCenterBalanceTmp.CurrentCredit = costCenterBalance.CurrentCredit;
			costCenterBalanceTmp.CurrentDebit = costCenterBalance.CurrentDebit;
			costCenterBalanceTmp.CurrentLocalCredit = costCenterBalance.CurrentLocalCredit;
			costCenterBalanceTmp.CurrentLocalDebit = costCenterBalance.CurrentLocalDebit;
			costCenterBalanceTmp.InitialCredit = costCenterBalance.InitialCredit;
			costCenterBalanceTmp.InitialDebit = costCenterBalance.InitialDebit;
			costCenterBalanceTmp.InitialLocalCredit = costCenterBalance.InitialLocalCredit;
			costCenterBalanceTmp.InitialLocalDebit = costCenterBalance.InitialLocalDebit;
			costCenterBalanceTmp.PostedCredit = costCenterBalance.PostedCredit;
			costCenterBalanceTmp.PostedDebit = costCenterBalance.PostedDebit;
			costCenterBalanceTmp.PostedLocalCredit = costCenterBalance.PostedLocalCredit;
			costCenterBalanceTmp.PostedLocalDebit = costCenterBalance.PostedLocalDebit;
			costCenterBalanceTmp.UnpostedCredit = costCenterBalance.UnpostedCredit;
			costCenterBalanceTmp.UnpostedDebit = costCenterBalance.UnpostedDebit;
			costCenterBalanceTmp.UnpostedLocalCredit = costCenterBalance.UnpostedLocalCredit;
			costCenterBalanceTmp.UnpostedLocalDebit = costCenterBalance.UnpostedLocalDebit;

			costCenterBalanceRepository.Update(costCenterBalanceTmp, new string[0]);
		}		
		public virtual void Delete(CostCenterBalance costCenterBalance) 
		{
			// Only the four key ids on the argument are read; the instance deleted is the one
			// fetched here.
			CostCenterBalance costCenterBalanceTmp = costCenterBalanceRepository.GetById(costCenterBalance.CompanyId, costCenterBalance.CostCenterId, costCenterBalance.CurrencyId, costCenterBalance.FiscalYearId, new string[0]) ;
			costCenterBalanceRepository.Delete(costCenterBalanceTmp);
		}

				/// <summary>
				/// Gets a FIN_CostCenterBalance object from the DB using the FIN_Company dataKey.
				/// </summary>
		/// <returns>List<FIN_CostCenterBalance></returns>		
		public virtual List<CostCenterBalance> GetByCompany(int companyId)
		{
			return costCenterBalanceRepository.GetByCompany(companyId, new string[0]);
		
		} 

				/// <summary>
				/// Gets a FIN_CostCenterBalance object from the DB using the FIN_CostCenter dataKey.
				/// </summary>
		/// <returns>List<FIN_CostCenterBalance></returns>		
		public virtual List<CostCenterBalance> GetByCostCenter(int costCenterId, int companyId)
		{
			// Parameters arrive as (costCenterId, companyId) but go to the repository as
			// (companyId, costCenterId). For example, GetByCostCenter(12, 3) calls the repository
			// with (3, 12). Both are int, so swapping them compiles without warning.
			return costCenterBalanceRepository.GetByCostCenter(companyId, costCenterId, new string[0]);
		
		} 

				/// <summary>
				/// Gets a FIN_CostCenterBalance object from the DB using the FIN_Currency dataKey.
				/// </summary>
		/// <returns>List<FIN_CostCenterBalance></returns>		
		public virtual List<CostCenterBalance> GetByCurrency(int currencyId)
		{
			// The currency and fiscal year lookups take no company id, only the single id given.
			return costCenterBalanceRepository.GetByCurrency(currencyId, new string[0]);
		
		} 

				/// <summary>
				/// Gets a FIN_CostCenterBalance object from the DB using the FIN_FiscalYear dataKey.
				/// </summary>
		/// <returns>List<FIN_CostCenterBalance></returns>		
		public virtual List<CostCenterBalance> GetByFiscalYear(int fiscalYearId)
		{
			return costCenterBalanceRepository.GetByFiscalYear(fiscalYearId, new string[0]);
		
		} 

			
		#endregion 

		#region CommitChanges

		public virtual void CommitChanges()
		{
			// The write methods never call this; the caller does so after its writes.
			costCenterBalanceRepository.CommitChanges();
		}

		#endregion 
	} //End of class
}
