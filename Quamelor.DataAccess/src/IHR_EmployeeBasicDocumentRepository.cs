/*
 * Defines reads and writes for HR_EmployeeBasicDocument records. Records can be selected by
 * condition string, id, company, company and employee pair, or main document. Insert, Update and
 * Delete each have a single-entity overload and a List overload, and CommitChanges stands apart
 * from them. Each query and insert or update method ends in a params string array, so a caller may
 * pass none.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This interface is a data access layer for the <typeparam term="Quamelor.Entities.HR_EmployeeBasicDocument" />.
    /// </summary>
    public interface IHR_EmployeeBasicDocumentRepository
    {        
        List<HR_EmployeeBasicDocument> Find(string conditionString, params string[] attachedProperties);
        
        int FindCount(string conditionString);
        
        List<HR_EmployeeBasicDocument> GetAll(params string[] attachedProperties);
        
        HR_EmployeeBasicDocument GetById(int employeeBasicDocumentId, params string[] attachedProperties);
        
        List<HR_EmployeeBasicDocument> GetByCompany(int? companyId, params string[] attachedProperties);
        
        /// <summary>
        /// companyId is nullable but comes first, paired with the string employeeId that identifies
        /// the employee within that company.
        /// </summary>
        List<HR_EmployeeBasicDocument> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties);
        
        /// <summary>
        /// Filters by mainDocumentId alone. Unlike the company and employee lookups, it takes no
        /// companyId.
        /// </summary>
        List<HR_EmployeeBasicDocument> GetByHR_MainDocument(int? mainDocumentId, params string[] attachedProperties);
        
        void Insert(HR_EmployeeBasicDocument hR_EmployeeBasicDocument, params string[] attachedProperties);
        
        void Insert(List<HR_EmployeeBasicDocument> hR_EmployeeBasicDocumentList, params string[] attachedProperties);
        
        void Update(HR_EmployeeBasicDocument hR_EmployeeBasicDocument, params string[] attachedProperties);
        
        void Update(List<HR_EmployeeBasicDocument> hR_EmployeeBasicDocumentList, params string[] attachedProperties);
        
        void Delete(HR_EmployeeBasicDocument hR_EmployeeBasicDocument);
        
        void Delete(List<HR_EmployeeBasicDocument> hR_EmployeeBasicDocumentList);
        
        /// <summary>
        /// This overload selects by condition string, like Find, rather than taking entities. The
        /// entity overloads do not return a count, so the number of rows affected is not reported
        /// here either.
        /// </summary>
        void Delete(string conditionString);

        void CommitChanges();
    }
}
