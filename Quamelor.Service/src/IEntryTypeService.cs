/*
 * Contract for entry types keyed by one integer id: listing, condition-string search, insert,
 * update, delete and commit.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IEntryTypeService
	{
		List<EntryType> GetAll();
		
		EntryType GetById(int entryTypeId);
		
		List<EntryType> Find(string conditionString);
		
		void Insert(EntryType entryType);
		
		void Update(EntryType entryType);
		
		void Delete(EntryType entryType);
		
		void CommitChanges();
		
	}
}
