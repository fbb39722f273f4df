/*
 * Declares the contract for reading and writing employee basic document rows by integer id,
 * condition string, company, employee or main document, with CommitChanges as a separate call
 * after Insert, Update or Delete.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   /// <summary>
   /// Service contract for employee basic documents.
   /// </summary>
   public interface IHR_EmployeeBasicDocumentService
    {
	    List<HR_EmployeeBasicDocument> GetAll();
		HR_EmployeeBasicDocument GetById(int employeeBasicDocumentId);
		List<HR_EmployeeBasicDocument> Find(string conditionString);
		void Insert(HR_EmployeeBasicDocument hR_EmployeeBasicDocument);
		void Update(HR_EmployeeBasicDocument hR_EmployeeBasicDocument);
		void Delete(HR_EmployeeBasicDocument hR_EmployeeBasicDocument);
		List<HR_EmployeeBasicDocument> GetByCompany(int companyId);
		/// <summary>
		/// Employee ids are strings, matched within the given company.
		/// </summary>
		List<HR_EmployeeBasicDocument> GetByHR_Employee(string employeeId, int companyId);
		/// <summary>
		/// Filters by main document alone, across companies.
		/// </summary>
		List<HR_EmployeeBasicDocument> GetByHR_MainDocument(int mainDocumentId);
		void CommitChanges();
    }
}
