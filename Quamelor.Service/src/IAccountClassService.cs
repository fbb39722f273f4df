/*
 * Contract for account classes: listing, lookup by one integer id, condition-string search,
 * insert, update, delete and commit.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IAccountClassService
	{
		List<AccountClass> GetAll();
		
		AccountClass GetById(int accountClassId);
		
		List<AccountClass> Find(string conditionString);
		
		void Insert(AccountClass accountClass);
		
		void Update(AccountClass accountClass);
		
		void Delete(AccountClass accountClass);
		
		void CommitChanges();
		
	}
}
