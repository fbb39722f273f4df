/*
 * Declares the persistence contract for HR_EmployeeVacation rows: filtering by a free-form
 * condition string, counting, fetching by id, company, employee or vacation type, and writing
 * single records or lists, with CommitChanges as a separate call. Each method that returns rows
 * takes attachedProperties, a params list that callers may omit.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_EmployeeVacationRepository
    {
        List<HR_EmployeeVacation> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_EmployeeVacation> GetAll(params string[] attachedProperties);
        HR_EmployeeVacation GetById(int employeeVacationId, params string[] attachedProperties);
        List<HR_EmployeeVacation> GetByCompany(int? companyId,  params string[] attachedProperties);
        /// <summary>
        /// An employee is addressed by a nullable company id together with a string employee id,
        /// not by the employee id alone.
        /// </summary>
        List<HR_EmployeeVacation> GetByHR_Employee(int? companyId, string employeeId,  params string[] attachedProperties);
        List<HR_EmployeeVacation> GetByHR_VacationType(int? vacationTypeId,  params string[] attachedProperties);
        void Insert(HR_EmployeeVacation hR_EmployeeVacation, params string[] attachedProperties);
        void Insert(List<HR_EmployeeVacation> hR_EmployeeVacationList, params string[] attachedProperties);
        void Update(HR_EmployeeVacation hR_EmployeeVacation, params string[] attachedProperties);
        void Update(List<HR_EmployeeVacation> hR_EmployeeVacationList, params string[] attachedProperties);
        void Delete(HR_EmployeeVacation hR_EmployeeVacation);
        void Delete(List<HR_EmployeeVacation> hR_EmployeeVacationList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
