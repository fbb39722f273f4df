/*
 * Declares a read-only contract for EntryVw records: condition queries, counts and GetAll, with
 * CommitChanges but no insert, update, delete or GetById.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface IEntryVwRepository
	{
		List<EntryVw> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<EntryVw> GetAll(params string[] attachedProperties) ;
		void CommitChanges() ;
	}
}
