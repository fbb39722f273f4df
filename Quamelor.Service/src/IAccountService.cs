/*
 * Contract for accounts identified by a string account id plus company, with CRUD, commit, and
 * lists by parent account, class, type or company.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IAccountService
	{
		List<Account> GetAll();
		
		Account GetById(string accountId, int companyId);
		
		List<Account> Find(string conditionString);
		
		void Insert(Account account);
		
		void Update(Account account);
		
		void Delete(Account account);
		
		/// <summary>
		/// The parent account is given as a string id within a company.
		/// </summary>
		List<Account> GetByParentAccount(string parentAccountId, int companyId);
		
		List<Account> GetByAccountClass(int accountClassId);
		
		List<Account> GetByAccountType(int accountTypeId);
		
		List<Account> GetByCompany(int companyId);
		
		void CommitChanges();
		
	}
}
