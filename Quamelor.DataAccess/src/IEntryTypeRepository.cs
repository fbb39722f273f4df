/*
 * Declares the contract for EntryType records, keyed by entryTypeId, with condition queries,
 * GetAll, single and list writes and CommitChanges; IEntryRepository.GetByEntryType lists entries
 * of one such type.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface IEntryTypeRepository
	{
		List<EntryType> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<EntryType> GetAll(params string[] attachedProperties) ;
		EntryType GetById(int  entryTypeId,params string[] attachedProperties) ;
		void Insert(EntryType entryType ,params string[] attachedProperties) ;
		void Insert(List<EntryType> entryTypeList ,params string[] attachedProperties) ;
		void Update(EntryType entryType,params string[] attachedProperties) ;
		void Update(List<EntryType> entryTypeList,params string[] attachedProperties) ;
		void Delete(EntryType entryType) ;
		void Delete(List<EntryType> entryTypeList) ;
		/// <summary>
		/// Delete takes an entity, a list or a condition string; only Find, GetAll, GetById, Insert
		/// and Update accept attachedProperties.
		/// </summary>
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
