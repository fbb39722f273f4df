/*
 * Defines the storage contract for HR_EmployeelFellowship records: Find and FindCount by condition
 * string, GetAll, lookup by int id, by company and by company plus employee, single and list
 * Insert and Update, three Delete forms, and CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_EmployeelFellowshipRepository
    {
        List<HR_EmployeelFellowship> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_EmployeelFellowship> GetAll(params string[] attachedProperties);
        HR_EmployeelFellowship GetById(int employeelFellowshipId, params string[] attachedProperties);
        List<HR_EmployeelFellowship> GetByCompany(int? companyId,  params string[] attachedProperties);
        List<HR_EmployeelFellowship> GetByHR_Employee(int? companyId, string employeeId,  params string[] attachedProperties);
        void Insert(HR_EmployeelFellowship hR_EmployeelFellowship, params string[] attachedProperties);
        void Insert(List<HR_EmployeelFellowship> hR_EmployeelFellowshipList, params string[] attachedProperties);
        void Update(HR_EmployeelFellowship hR_EmployeelFellowship, params string[] attachedProperties);
        void Update(List<HR_EmployeelFellowship> hR_EmployeelFellowshipList, params string[] attachedProperties);
        void Delete(HR_EmployeelFellowship hR_EmployeelFellowship);
        void Delete(List<HR_EmployeelFellowship> hR_EmployeelFellowshipList);
        /// <summary>
        /// This form needs no loaded entity; the syntax accepted in conditionString is not fixed by
        /// this interface.
        /// </summary>
        void Delete(string conditionString);
        void CommitChanges();
    }
}
