namespace Quamelor.Service
{
	using System;
	using System.Collections.Generic;
	using Quamelor.Entities;
	using Quamelor.DataAccess;

	/// <summary>
	/// Base class for AccountService
	/// </summary>
	public abstract class AccountServiceBase : IAccountService
	{
		/// <summary>
		/// Created per instance, so CommitChanges applies only to work done through the same
		/// service object.
		/// </summary>
		protected IAccountRepository accountRepository = new AccountRepository();
		
	
		#region IAccountService Members
		
		/// <summary>
		/// Gets all Accounts
		/// </summary>
		/// <returns>Account collection.</returns>
		public virtual List<Account> GetAll()
		{
			return this.accountRepository.GetAll();
		}
		
		/// <summary>
		/// Gets the Account by AccountId
		/// </summary>
		/// <param name="accountId">accountId value</param>
		/// <returns>Account object</returns>
		public virtual Account GetById(string accountId, int companyId)
		{
			// Accounts are keyed by a string id together with the company, so the same account id
			// can exist in several companies.
			return this.accountRepository.GetById(accountId, companyId);
		}
		
		/// <summary>
		/// Gets the Accounts By Criteria
		/// </summary>
		/// <param name="conditionString">condition String</param>
		public virtual List<Account> Find(string conditionString)
		{
			return this.accountRepository.Find(conditionString);
		}
		
		/// <summary>
		/// Inserts a Account in Accounts
		/// </summary>
		/// <param name="account">Account object</param>
		public virtual void Insert(Account account)
		{
			// Copies the twelve listed fields into a new Account. The caller's instance is never
			// passed on.
			Account addAccount = new Account();
			addAccount.AccountId = account.AccountId;
			addAccount.CompanyId = account.CompanyId;
			addAccount.AccountClassId = account.AccountClassId;
			addAccount.AccountLevel = account.AccountLevel;
			addAccount.AccountTypeId = account.AccountTypeId;
			addAccount.ArabicName = account.ArabicName;
			addAccount.EnglishName = account.EnglishName;
			addAccount.IsActive = account.IsActive;
			addAccount.IsMain = account.IsMain;
			addAccount.IsUsed = account.IsUsed;
			addAccount.Notes = account.Notes;
			addAccount.ParentAccountId = account.ParentAccountId;
			this.accountRepository.Insert(addAccount);
		}
		
		/// <summary>
		/// Updates the Account in Accounts
		/// </summary>
		/// <param name="account">Account object</param>
		public virtual void Update(Account account)
		{
			// The lookup uses both AccountId and CompanyId. The key fields reassigned below keep
			// the same values, so an Update cannot move an account to another id or company.
			Account updateAccount = this.accountRepository.GetById(account.AccountId, account.CompanyId);
			updateAccount.AccountId = account.AccountId;
			updateAccount.CompanyId = account.CompanyId;
			updateAccount.AccountClassId = account.AccountClassId;
			updateAccount.AccountLevel = account.AccountLevel;
			updateAccount.AccountTypeId = account.AccountTypeId;
			updateAccount.ArabicName = account.ArabicName;
			updateAccount.EnglishName = account.EnglishName;
			updateAccount.IsActive = account.IsActive;
			updateAccount.IsMain = account.IsMain;
			updateAccount.IsUsed = account.IsUsed;
			updateAccount.Notes = account.Notes;
			updateAccount.ParentAccountId = account.ParentAccountId;
			this.accountRepository.Update(updateAccount);
		}
		
		/// <summary>
		/// Deletes the Account in Accounts
		/// </summary>
		/// <param name="account">Account object</param>
		public virtual void Delete(Account account)
		{
			// Reloads by the composite key. Only AccountId and CompanyId are read from the
			// argument.
			Account deleteAccount = this.accountRepository.GetById(account.AccountId, account.CompanyId);
			this.accountRepository.Delete(deleteAccount);
		}
		
		/// <summary>
		/// Gets Accounts by Account.
		/// </summary>
		/// <param name="parentAccountId">parentAccountId value.</param>
		/// <param name="companyId">companyId value.</param>
		/// <returns>Account collection.</returns>
		public virtual List<Account> GetByParentAccount(string parentAccountId, int companyId)
		{
			// The arguments are passed in the repository's (companyId, parentAccountId) order.
			return this.accountRepository.GetByParentAccount(companyId, parentAccountId);
		}
		
		/// <summary>
		/// Gets Accounts by AccountClass.
		/// </summary>
		/// <param name="accountClassId">accountClassId value.</param>
		/// <returns>Account collection.</returns>
		public virtual List<Account> GetByAccountClass(int accountClassId)
		{
			// GetByAccountClass and GetByAccountType take no company id.
			return this.accountRepository.GetByAccountClass(accountClassId);
		}
		
		/// <summary>
		/// Gets Accounts by AccountType.
		/// </summary>
		/// <param name="accountTypeId">accountTypeId value.</param>
		/// <returns>Account collection.</returns>
		public virtual List<Account> GetByAccountType(int accountTypeId)
		{
			return this.accountRepository.GetByAccountType(accountTypeId);
		}
		
		/// <summary>
		/// Gets Accounts by Company.
		/// </summary>
		/// <param name="companyId">companyId value.</param>
		/// <returns>Account collection.</returns>
		public virtual List<Account> GetByCompany(int companyId)
		{
			return this.accountRepository.GetByCompany(companyId);
		}
		
		/// <summary>
		/// Commits changes occured by SqlConmmandsin AccountRepository.
		/// </summary>
		public virtual void CommitChanges()
		{
			this.accountRepository.CommitChanges();
		}
		
		#endregion
	}
}
