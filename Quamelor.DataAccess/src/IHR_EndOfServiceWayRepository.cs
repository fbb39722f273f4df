/*
 * Declares the data-access contract for HR_EndOfServiceWay records, with condition-string
 * filtering and counting, fetch by int id, single and list writes, three Delete overloads and
 * CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_EndOfServiceWayRepository
    {
        List<HR_EndOfServiceWay> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_EndOfServiceWay> GetAll(params string[] attachedProperties);
        /// <summary>
        /// GetById returns a single HR_EndOfServiceWay rather than a list; the interface does not
        /// state the result for an id with no row.
        /// </summary>
        HR_EndOfServiceWay GetById(int endOfServiceWayId, params string[] attachedProperties);
        void Insert(HR_EndOfServiceWay hR_EndOfServiceWay, params string[] attachedProperties);
        void Insert(List<HR_EndOfServiceWay> hR_EndOfServiceWayList, params string[] attachedProperties);
        void Update(HR_EndOfServiceWay hR_EndOfServiceWay, params string[] attachedProperties);
        void Update(List<HR_EndOfServiceWay> hR_EndOfServiceWayList, params string[] attachedProperties);
        void Delete(HR_EndOfServiceWay hR_EndOfServiceWay);
        void Delete(List<HR_EndOfServiceWay> hR_EndOfServiceWayList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
