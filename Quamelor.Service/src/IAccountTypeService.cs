/*
 * Contract for account types keyed by one integer id: listing, condition-string search, insert,
 * update, delete and a separate commit.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IAccountTypeService
	{
		List<AccountType> GetAll();
		
		AccountType GetById(int accountTypeId);
		
		List<AccountType> Find(string conditionString);
		
		void Insert(AccountType accountType);
		
		void Update(AccountType accountType);
		
		void Delete(AccountType accountType);
		
		void CommitChanges();
		
	}
}
