/*
 * Defines reads and writes for HR_EmployeeDependent records. Reads can go by condition string,
 * integer id, company, employee, or family category. Single and List overloads of Insert, Update
 * and Delete sit beside a parameterless CommitChanges. Apart from FindCount, CommitChanges and
 * Delete, each member takes trailing attachedProperties strings, which may be left out.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This interface is a data access layer for the <typeparam term="Quamelor.Entities.HR_EmployeeDependent" />.
    /// </summary>
    public interface IHR_EmployeeDependentRepository
    {        
        List<HR_EmployeeDependent> Find(string conditionString, params string[] attachedProperties);
        
        int FindCount(string conditionString);
        
        List<HR_EmployeeDependent> GetAll(params string[] attachedProperties);
        
        /// <summary>
        /// Looks up one dependent by its own integer id. No company or employee key is needed.
        /// </summary>
        HR_EmployeeDependent GetById(int employeeDependentId, params string[] attachedProperties);
        
        List<HR_EmployeeDependent> GetByCompany(int? companyId, params string[] attachedProperties);
        
        /// <summary>
        /// companyId and employeeId are passed together, because an HR_Employee is keyed by that
        /// pair.
        /// </summary>
        List<HR_EmployeeDependent> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties);
        
        /// <summary>
        /// Selects by familyCategoryId without any company argument.
        /// </summary>
        List<HR_EmployeeDependent> GetByHR_FamilyCategory(int? familyCategoryId, params string[] attachedProperties);
        
        void Insert(HR_EmployeeDependent hR_EmployeeDependent, params string[] attachedProperties);
        
        void Insert(List<HR_EmployeeDependent> hR_EmployeeDependentList, params string[] attachedProperties);
        
        void Update(HR_EmployeeDependent hR_EmployeeDependent, params string[] attachedProperties);
        
        void Update(List<HR_EmployeeDependent> hR_EmployeeDependentList, params string[] attachedProperties);
        
        void Delete(HR_EmployeeDependent hR_EmployeeDependent);
        
        void Delete(List<HR_EmployeeDependent> hR_EmployeeDependentList);
        
        void Delete(string conditionString);

        /// <summary>
        /// Separate from the write methods. The interface does not state whether earlier writes
        /// depend on this call to persist.
        /// </summary>
        void CommitChanges();
    }
}
