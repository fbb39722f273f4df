/*
 * Declares reads, edits, two filters and a separate CommitChanges for HR_DependenBasicDocument
 * records.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_DependenBasicDocumentService
    {
	    List<HR_DependenBasicDocument> GetAll();
		HR_DependenBasicDocument GetById(int dependenBasicDocumentId);
		List<HR_DependenBasicDocument> Find(string conditionString);
		void Insert(HR_DependenBasicDocument hR_DependenBasicDocument);
		void Update(HR_DependenBasicDocument hR_DependenBasicDocument);
		void Delete(HR_DependenBasicDocument hR_DependenBasicDocument);
		/// <summary>
		/// Both filters take a single int id and no company id.
		/// </summary>
		List<HR_DependenBasicDocument> GetByHR_EmployeeDependent(int employeeDependentId);
		List<HR_DependenBasicDocument> GetByHR_MainDocument(int mainDocumentId);
		void CommitChanges();
    }
}
