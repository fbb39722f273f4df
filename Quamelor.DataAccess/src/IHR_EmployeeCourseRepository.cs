/*
 * Gives query and write access to HR_EmployeeCourse records. Reads can go by condition string, by
 * integer id, by company, or by employee. Writes come as single and list overloads of Insert,
 * Update and Delete, next to a standalone CommitChanges with no parameters.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This interface is a data access layer for the <typeparam term="Quamelor.Entities.HR_EmployeeCourse" />.
    /// </summary>
    public interface IHR_EmployeeCourseRepository
    {        
        List<HR_EmployeeCourse> Find(string conditionString, params string[] attachedProperties);
        
        int FindCount(string conditionString);
        
        List<HR_EmployeeCourse> GetAll(params string[] attachedProperties);
        
        /// <summary>
        /// Returns one HR_EmployeeCourse rather than a list. The signature gives no sign of what
        /// comes back when no record has that id.
        /// </summary>
        HR_EmployeeCourse GetById(int employeeCourseId, params string[] attachedProperties);
        
        List<HR_EmployeeCourse> GetByCompany(int? companyId, params string[] attachedProperties);
        
        /// <summary>
        /// The employee is named by both companyId and employeeId, because employee ids are strings
        /// scoped to a company in HR_Employee's own GetById.
        /// </summary>
        List<HR_EmployeeCourse> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties);
        
        void Insert(HR_EmployeeCourse hR_EmployeeCourse, params string[] attachedProperties);
        
        void Insert(List<HR_EmployeeCourse> hR_EmployeeCourseList, params string[] attachedProperties);
        
        void Update(HR_EmployeeCourse hR_EmployeeCourse, params string[] attachedProperties);
        
        void Update(List<HR_EmployeeCourse> hR_EmployeeCourseList, params string[] attachedProperties);
        
        void Delete(HR_EmployeeCourse hR_EmployeeCourse);
        
        void Delete(List<HR_EmployeeCourse> hR_EmployeeCourseList);
        
        void Delete(string conditionString);

        void CommitChanges();
    }
}
