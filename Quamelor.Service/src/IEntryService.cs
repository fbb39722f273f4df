/*
 * Contract for entries keyed by a single entryId, with CRUD, commit and lists by company, document
 * type or entry type.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IEntryService
	{
		List<Entry> GetAll();
		
		Entry GetById(int entryId);
		
		List<Entry> Find(string conditionString);
		
		void Insert(Entry entry);
		
		void Update(Entry entry);
		
		void Delete(Entry entry);
		
		/// <summary>
		/// Each list lookup takes only one id; document and entry type lookups are not scoped to a
		/// company.
		/// </summary>
		List<Entry> GetByCompany(int companyId);
		
		List<Entry> GetByDocumentType(int documentTypeId);
		
		List<Entry> GetByEntryType(int entryTypeId);
		
		void CommitChanges();
		
	}
}
