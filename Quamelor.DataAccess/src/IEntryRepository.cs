/*
 * Declares the contract for Entry records, keyed by entryId and listable by company, document type
 * or entry type, with condition queries, single and list writes and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface IEntryRepository
	{
		List<Entry> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<Entry> GetAll(params string[] attachedProperties) ;
		/// <summary>
		/// entryId alone fetches an Entry; IEntryDetailRepository.GetByEntry takes the same id to
		/// list detail records.
		/// </summary>
		Entry GetById(int  entryId,params string[] attachedProperties) ;
		List<Entry> GetByCompany(int  companyId,params string[] attachedProperties) ;
		/// <summary>
		/// documentTypeId is int? while entryTypeId is int, so only this lookup accepts null.
		/// </summary>
		List<Entry> GetByDocumentType(int?  documentTypeId,params string[] attachedProperties) ;
		List<Entry> GetByEntryType(int  entryTypeId,params string[] attachedProperties) ;
		void Insert(Entry entry ,params string[] attachedProperties) ;
		void Insert(List<Entry> entryList ,params string[] attachedProperties) ;
		void Update(Entry entry,params string[] attachedProperties) ;
		void Update(List<Entry> entryList,params string[] attachedProperties) ;
		void Delete(Entry entry) ;
		void Delete(List<Entry> entryList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
