namespace Quamelor.Service
{
	using System;
	using System.Collections.Generic;
	using Quamelor.Entities;
	using Quamelor.DataAccess;

	/// <summary>
	/// Base class for EstimateBudgetAccountService
	/// </summary>
	public abstract class EstimateBudgetAccountServiceBase : IEstimateBudgetAccountService
	{
		/// <summary>
		/// Created per instance. Stage changes and call CommitChanges on the same service object.
		/// </summary>
		protected IEstimateBudgetAccountRepository estimateBudgetAccountRepository = new EstimateBudgetAccountRepository();
		
	
		#region IEstimateBudgetAccountService Members
		
		/// <summary>
		/// Gets all EstimateBudgetAccounts
		/// </summary>
		/// <returns>EstimateBudgetAccount collection.</returns>
		public virtual List<EstimateBudgetAccount> GetAll()
		{
			return this.estimateBudgetAccountRepository.GetAll();
		}
		
		/// <summary>
		/// Gets the EstimateBudgetAccount by EstimateBudgetAccountId
		/// </summary>
		/// <param name="estimateBudgetAccountId">estimateBudgetAccountId value</param>
		/// <returns>EstimateBudgetAccount object</returns>
		public virtual EstimateBudgetAccount GetById(int estimateBudgetAccountId)
		{
			return this.estimateBudgetAccountRepository.GetById(estimateBudgetAccountId);
		}
		
		/// <summary>
		/// Gets the EstimateBudgetAccounts By Criteria
		/// </summary>
		/// <param name="conditionString">condition String</param>
		public virtual List<EstimateBudgetAccount> Find(string conditionString)
		{
			// The condition string reaches the repository as given, with no company scoping added.
			return this.estimateBudgetAccountRepository.Find(conditionString);
		}
		
		/// <summary>
		/// Inserts a EstimateBudgetAccount in EstimateBudgetAccounts
		/// </summary>
		/// <param name="estimateBudgetAccount">EstimateBudgetAccount object</param>
		public virtual void Insert(EstimateBudgetAccount estimateBudgetAccount)
		{
			// A new entity receives exactly these six fields. Extend this list when the entity
			// gains a stored property.
			EstimateBudgetAccount addEstimateBudgetAccount = new EstimateBudgetAccount();
			addEstimateBudgetAccount.EstimateBudgetAccountId = estimateBudgetAccount.EstimateBudgetAccountId;
			addEstimateBudgetAccount.AccountId = estimateBudgetAccount.AccountId;
			addEstimateBudgetAccount.CompanyId = estimateBudgetAccount.CompanyId;
			addEstimateBudgetAccount.CurrencyId = estimateBudgetAccount.CurrencyId;
			addEstimateBudgetAccount.EstimateBudgetId = estimateBudgetAccount.EstimateBudgetId;
			addEstimateBudgetAccount.EstimateValue = estimateBudgetAccount.EstimateValue;
			this.estimateBudgetAccountRepository.Insert(addEstimateBudgetAccount);
		}
		
		/// <summary>
		/// Updates the EstimateBudgetAccount in EstimateBudgetAccounts
		/// </summary>
		/// <param name="estimateBudgetAccount">EstimateBudgetAccount object</param>
		public virtual void Update(EstimateBudgetAccount estimateBudgetAccount)
		{
			// Only EstimateBudgetAccountId is used for the lookup. Every listed field is then
			// overwritten from the argument, so pass a complete object.
			EstimateBudgetAccount updateEstimateBudgetAccount = this.estimateBudgetAccountRepository.GetById(estimateBudgetAccount.EstimateBudgetAccountId);
			updateEstimateBudgetAccount.EstimateBudgetAccountId = estimateBudgetAccount.EstimateBudgetAccountId;
			updateEstimateBudgetAccount.AccountId = estimateBudgetAccount.AccountId;
			updateEstimateBudgetAccount.CompanyId = estimateBudgetAccount.CompanyId;
			updateEstimateBudgetAccount.CurrencyId = estimateBudgetAccount.CurrencyId;
			updateEstimateBudgetAccount.EstimateBudgetId = estimateBudgetAccount.EstimateBudgetId;
			updateEstimateBudgetAccount.EstimateValue = estimateBudgetAccount.EstimateValue;
			this.estimateBudgetAccountRepository.Update(updateEstimateBudgetAccount);
		}
		
		/// <summary>
		/// Deletes the EstimateBudgetAccount in EstimateBudgetAccounts
		/// </summary>
		/// <param name="estimateBudgetAccount">EstimateBudgetAccount object</param>
		public virtual void Delete(EstimateBudgetAccount estimateBudgetAccount)
		{
			// The row is reloaded by its key, and only that key is read from the argument.
			EstimateBudgetAccount deleteEstimateBudgetAccount = this.estimateBudgetAccountRepository.GetById(estimateBudgetAccount.EstimateBudgetAccountId);
			this.estimateBudgetAccountRepository.Delete(deleteEstimateBudgetAccount);
		}
		
		/// <summary>
		/// Gets EstimateBudgetAccounts by Account.
		/// </summary>
		/// <param name="accountId">accountId value.</param>
		/// <param name="companyId">companyId value.</param>
		/// <returns>EstimateBudgetAccount collection.</returns>
		public virtual List<EstimateBudgetAccount> GetByAccount(string accountId, int companyId)
		{
			// The order is swapped: the repository expects (companyId, accountId) while this
			// method takes (accountId, companyId).
			return this.estimateBudgetAccountRepository.GetByAccount(companyId, accountId);
		}
		
		/// <summary>
		/// Gets EstimateBudgetAccounts by Company.
		/// </summary>
		/// <param name="companyId">companyId value.</param>
		/// <returns>EstimateBudgetAccount collection.</returns>
		public virtual List<EstimateBudgetAccount> GetByCompany(int companyId)
		{
			return this.estimateBudgetAccountRepository.GetByCompany(companyId);
		}
		
		/// <summary>
		/// Gets EstimateBudgetAccounts by Currency.
		/// </summary>
		/// <param name="currencyId">currencyId value.</param>
		/// <returns>EstimateBudgetAccount collection.</returns>
		public virtual List<EstimateBudgetAccount> GetByCurrency(int currencyId)
		{
			// GetByCurrency and GetByEstimatedBudget take no company id, unlike GetByAccount.
			return this.estimateBudgetAccountRepository.GetByCurrency(currencyId);
		}
		
		/// <summary>
		/// Gets EstimateBudgetAccounts by EstimatedBudget.
		/// </summary>
		/// <param name="estimatedBudgetId">estimatedBudgetId value.</param>
		/// <returns>EstimateBudgetAccount collection.</returns>
		public virtual List<EstimateBudgetAccount> GetByEstimatedBudget(int estimatedBudgetId)
		{
			return this.estimateBudgetAccountRepository.GetByEstimatedBudget(estimatedBudgetId);
		}
		
		/// <summary>
		/// Commits changes occured by SqlConmmandsin EstimateBudgetAccountRepository.
		/// </summary>
		public virtual void CommitChanges()
		{
			// This commits what Insert, Update and Delete staged through this instance's
			// repository.
			this.estimateBudgetAccountRepository.CommitChanges();
		}
		
		#endregion
	}
}
