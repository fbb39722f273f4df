/*
 * Declares the data-access contract for employee absence records. An absence is fetched by its own
 * int id, and lists are taken per company or per employee. An employee is named by company id plus
 * string employee id.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IHR_EmployeeAbsentRepository
    {
        List<HR_EmployeeAbsent> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_EmployeeAbsent> GetAll(params string[] attachedProperties);
        HR_EmployeeAbsent GetById(int employeeAbsentId, params string[] attachedProperties);
        /// <summary>
        /// The company id is int? here, unlike the fixed-asset repositories where it is a plain
        /// int, so callers may pass null.
        /// </summary>
        List<HR_EmployeeAbsent> GetByCompany(int? companyId, params string[] attachedProperties);
        /// <summary>
        /// The employee key has two parts, a nullable company id plus a string employee id, the
        /// same pair IHR_EmployeeAllowanceRepository.GetByHR_Employee takes.
        /// </summary>
        List<HR_EmployeeAbsent> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties);
        void Insert(HR_EmployeeAbsent hR_EmployeeAbsent, params string[] attachedProperties);
        void Insert(List<HR_EmployeeAbsent> hR_EmployeeAbsentList, params string[] attachedProperties);
        void Update(HR_EmployeeAbsent hR_EmployeeAbsent, params string[] attachedProperties);
        void Update(List<HR_EmployeeAbsent> hR_EmployeeAbsentList, params string[] attachedProperties);
        void Delete(HR_EmployeeAbsent hR_EmployeeAbsent);
        void Delete(List<HR_EmployeeAbsent> hR_EmployeeAbsentList);
        void Delete(string conditionString);

        void CommitChanges();
    }
}
