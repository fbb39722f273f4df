/*
 * Declares data access for HR_SalaryCollectingWay records keyed by int salaryCollectingWayId:
 * filter and count by condition string, list all, fetch one, insert, update, delete and commit.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_SalaryCollectingWayRepository
    {
        /// <summary>
        /// Find and GetAll both return a List; Find narrows it with conditionString, while GetAll
        /// takes no filter.
        /// </summary>
        List<HR_SalaryCollectingWay> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_SalaryCollectingWay> GetAll(params string[] attachedProperties);
        HR_SalaryCollectingWay GetById(int salaryCollectingWayId, params string[] attachedProperties);
        void Insert(HR_SalaryCollectingWay hR_SalaryCollectingWay, params string[] attachedProperties);
        /// <summary>
        /// List overloads of Insert, Update and Delete sit beside the single-record forms.
        /// </summary>
        void Insert(List<HR_SalaryCollectingWay> hR_SalaryCollectingWayList, params string[] attachedProperties);
        void Update(HR_SalaryCollectingWay hR_SalaryCollectingWay, params string[] attachedProperties);
        void Update(List<HR_SalaryCollectingWay> hR_SalaryCollectingWayList, params string[] attachedProperties);
        void Delete(HR_SalaryCollectingWay hR_SalaryCollectingWay);
        void Delete(List<HR_SalaryCollectingWay> hR_SalaryCollectingWayList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
