/*
 * Declares the operations a service offers for EstimateBudgetAccount records. It can read all
 * records, one by id, or those matching a text condition, and it can insert, update and delete
 * them. It also has filtered reads and a separate CommitChanges.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IEstimateBudgetAccountService
    {
	    List<EstimateBudgetAccount> GetAll();
		EstimateBudgetAccount GetById(int estimateBudgetAccountId);
		List<EstimateBudgetAccount> Find(string conditionString);
		void Insert(EstimateBudgetAccount estimateBudgetAccount);
		void Update(EstimateBudgetAccount estimateBudgetAccount);
		void Delete(EstimateBudgetAccount estimateBudgetAccount);
		List<EstimateBudgetAccount> GetByAccount(string accountId, int companyId);
		List<EstimateBudgetAccount> GetByCompany(int companyId);
		/// <summary>
		/// No company id is passed here, unlike GetByAccount, which takes the account id and
		/// company id.
		/// </summary>
		List<EstimateBudgetAccount> GetByCurrency(int currencyId);
		List<EstimateBudgetAccount> GetByEstimatedBudget(int estimatedBudgetId);
		void CommitChanges();
    }
}
