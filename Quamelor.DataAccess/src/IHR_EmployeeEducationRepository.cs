/*
 * Declares the contract for HR_EmployeeEducation records. Entities can be looked up by condition
 * string, id, company, education degree, or a company and employee pair. They can be written
 * through single or List forms of Insert, Update and Delete, with CommitChanges declared apart.
 * attachedProperties is a params array on every query, insert and update, so a caller may pass
 * nothing for it.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This interface is a data access layer for the <typeparam term="Quamelor.Entities.HR_EmployeeEducation" />.
    /// </summary>
    public interface IHR_EmployeeEducationRepository
    {        
        List<HR_EmployeeEducation> Find(string conditionString, params string[] attachedProperties);
        
        int FindCount(string conditionString);
        
        List<HR_EmployeeEducation> GetAll(params string[] attachedProperties);
        
        HR_EmployeeEducation GetById(int employeeEducationId, params string[] attachedProperties);
        
        List<HR_EmployeeEducation> GetByCompany(int? companyId, params string[] attachedProperties);
        
        /// <summary>
        /// Filters by educationDegreeId alone, without a companyId. This is the one lookup here
        /// that does not take a company.
        /// </summary>
        List<HR_EmployeeEducation> GetByHR_EducationDegree(int? educationDegreeId, params string[] attachedProperties);
        
        /// <summary>
        /// The nullable companyId is paired with the string employeeId, matching how HR_Employee
        /// records are keyed.
        /// </summary>
        List<HR_EmployeeEducation> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties);
        
        void Insert(HR_EmployeeEducation hR_EmployeeEducation, params string[] attachedProperties);
        
        void Insert(List<HR_EmployeeEducation> hR_EmployeeEducationList, params string[] attachedProperties);
        
        void Update(HR_EmployeeEducation hR_EmployeeEducation, params string[] attachedProperties);
        
        void Update(List<HR_EmployeeEducation> hR_EmployeeEducationList, params string[] attachedProperties);
        
        void Delete(HR_EmployeeEducation hR_EmployeeEducation);
        
        void Delete(List<HR_EmployeeEducation> hR_EmployeeEducationList);
        
        /// <summary>
        /// Deletes whatever the condition string selects, mirroring Find's argument rather than
        /// taking entities.
        /// </summary>
        void Delete(string conditionString);

        void CommitChanges();
    }
}
