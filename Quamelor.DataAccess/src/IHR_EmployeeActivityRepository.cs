/*
 * Declares the data-access contract for employee activity records: find and count by condition
 * string, fetch all or by int id, single, batch or condition-based writes, and a separate
 * CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IHR_EmployeeActivityRepository
    {
        List<HR_EmployeeActivity> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_EmployeeActivity> GetAll(params string[] attachedProperties);
        /// <summary>
        /// No employee or company lookup is declared here, so listing the activities of one
        /// employee has to go through Find with a condition string.
        /// </summary>
        HR_EmployeeActivity GetById(int employeeActivityId, params string[] attachedProperties);
        void Insert(HR_EmployeeActivity hR_EmployeeActivity, params string[] attachedProperties);
        void Insert(List<HR_EmployeeActivity> hR_EmployeeActivityList, params string[] attachedProperties);
        void Update(HR_EmployeeActivity hR_EmployeeActivity, params string[] attachedProperties);
        void Update(List<HR_EmployeeActivity> hR_EmployeeActivityList, params string[] attachedProperties);
        void Delete(HR_EmployeeActivity hR_EmployeeActivity);
        void Delete(List<HR_EmployeeActivity> hR_EmployeeActivityList);
        void Delete(string conditionString);

        void CommitChanges();
    }
}
