/*
 * Declares the data-access contract for day records: find and count by condition string, fetch all
 * or by a single int id, and single, batch or condition-based writes, plus CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IHR_DayRepository
    {
        List<HR_Day> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_Day> GetAll(params string[] attachedProperties);
        /// <summary>
        /// This is the only keyed lookup. No foreign-key lists are declared for days, so any other
        /// filter goes through Find.
        /// </summary>
        HR_Day GetById(int dayId, params string[] attachedProperties);
        void Insert(HR_Day hR_Day, params string[] attachedProperties);
        void Insert(List<HR_Day> hR_DayList, params string[] attachedProperties);
        void Update(HR_Day hR_Day, params string[] attachedProperties);
        void Update(List<HR_Day> hR_DayList, params string[] attachedProperties);
        void Delete(HR_Day hR_Day);
        void Delete(List<HR_Day> hR_DayList);
        void Delete(string conditionString);

        void CommitChanges();
    }
}
