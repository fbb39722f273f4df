/*
 * Declares data access for HR_OverTime records: condition queries and counts, fetch by int
 * overTimeId, lookups by company and by company plus employee, single and list writes, and
 * CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_OverTimeRepository
    {
        List<HR_OverTime> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_OverTime> GetAll(params string[] attachedProperties);
        HR_OverTime GetById(int overTimeId, params string[] attachedProperties);
        /// <summary>
        /// companyId is nullable here, so null is a legal argument; the interface leaves its
        /// meaning to the implementation.
        /// </summary>
        List<HR_OverTime> GetByCompany(int? companyId,  params string[] attachedProperties);
        /// <summary>
        /// The employee is named by companyId together with the string employeeId.
        /// </summary>
        List<HR_OverTime> GetByHR_Employee(int? companyId, string employeeId,  params string[] attachedProperties);
        void Insert(HR_OverTime hR_OverTime, params string[] attachedProperties);
        void Insert(List<HR_OverTime> hR_OverTimeList, params string[] attachedProperties);
        void Update(HR_OverTime hR_OverTime, params string[] attachedProperties);
        void Update(List<HR_OverTime> hR_OverTimeList, params string[] attachedProperties);
        void Delete(HR_OverTime hR_OverTime);
        void Delete(List<HR_OverTime> hR_OverTimeList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
