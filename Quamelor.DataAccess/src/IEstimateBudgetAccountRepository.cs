/*
 * Declares the contract for EstimateBudgetAccount records, each keyed by estimateBudgetAccountId
 * and listable by company, currency, estimated budget, or by account within a company, along with
 * condition queries, single and list writes and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface IEstimateBudgetAccountRepository
	{
		List<EstimateBudgetAccount> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<EstimateBudgetAccount> GetAll(params string[] attachedProperties) ;
		EstimateBudgetAccount GetById(int  estimateBudgetAccountId,params string[] attachedProperties) ;
		/// <summary>
		/// accountId is a string and follows companyId, matching
		/// IEntryDetailRepository.GetByAccount but the reverse of IBankRepository.GetByAccount.
		/// </summary>
		List<EstimateBudgetAccount> GetByAccount(int  companyId,string  accountId,params string[] attachedProperties) ;
		List<EstimateBudgetAccount> GetByCompany(int  companyId,params string[] attachedProperties) ;
		List<EstimateBudgetAccount> GetByCurrency(int  currencyId,params string[] attachedProperties) ;
		/// <summary>
		/// Takes a single int id and no companyId, so the list is narrowed only by that budget id.
		/// </summary>
		List<EstimateBudgetAccount> GetByEstimatedBudget(int  estimateBudgetId,params string[] attachedProperties) ;
		void Insert(EstimateBudgetAccount estimateBudgetAccount ,params string[] attachedProperties) ;
		void Insert(List<EstimateBudgetAccount> estimateBudgetAccountList ,params string[] attachedProperties) ;
		void Update(EstimateBudgetAccount estimateBudgetAccount,params string[] attachedProperties) ;
		void Update(List<EstimateBudgetAccount> estimateBudgetAccountList,params string[] attachedProperties) ;
		void Delete(EstimateBudgetAccount estimateBudgetAccount) ;
		void Delete(List<EstimateBudgetAccount> estimateBudgetAccountList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
