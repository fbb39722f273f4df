/*
 * Contract for entry views offering only listing, condition-string search and commit, with no
 * lookup by id and no writes.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IEntryVwService
	{
		List<EntryVw> GetAll();
		
		List<EntryVw> Find(string conditionString);
		
		void CommitChanges();
		
	}
}
