/*
 * Declares the repository contract for HR_PayrollPeriods records, whose int key is named periodId,
 * with condition queries, counts, single and list writes, three Delete forms and CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_PayrollPeriodsRepository
    {
        List<HR_PayrollPeriods> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_PayrollPeriods> GetAll(params string[] attachedProperties);
        /// <summary>
        /// The parameter name periodId differs from the type name; callers pass the period's int
        /// key.
        /// </summary>
        HR_PayrollPeriods GetById(int periodId, params string[] attachedProperties);
        void Insert(HR_PayrollPeriods hR_PayrollPeriods, params string[] attachedProperties);
        void Insert(List<HR_PayrollPeriods> hR_PayrollPeriodsList, params string[] attachedProperties);
        void Update(HR_PayrollPeriods hR_PayrollPeriods, params string[] attachedProperties);
        void Update(List<HR_PayrollPeriods> hR_PayrollPeriodsList, params string[] attachedProperties);
        void Delete(HR_PayrollPeriods hR_PayrollPeriods);
        void Delete(List<HR_PayrollPeriods> hR_PayrollPeriodsList);
        /// <summary>
        /// Deleting by condition string needs no record in hand.
        /// </summary>
        void Delete(string conditionString);
        void CommitChanges();
    }
}
