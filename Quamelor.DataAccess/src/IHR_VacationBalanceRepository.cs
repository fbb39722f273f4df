/*
 * Declares the repository contract for HR_VacationBalance records keyed by int vacationBalancesId,
 * with condition queries and counts, lookups by company and by company plus employee, single and
 * list writes, and CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_VacationBalanceRepository
    {
        List<HR_VacationBalance> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_VacationBalance> GetAll(params string[] attachedProperties);
        /// <summary>
        /// Its vacationBalancesId key is the one HR_VacationBalanceDetail lookups take as their
        /// parent id.
        /// </summary>
        HR_VacationBalance GetById(int vacationBalancesId, params string[] attachedProperties);
        List<HR_VacationBalance> GetByCompany(int? companyId,  params string[] attachedProperties);
        /// <summary>
        /// Both lookup ids are passed together; companyId may be null.
        /// </summary>
        List<HR_VacationBalance> GetByHR_Employee(int? companyId, string employeeId,  params string[] attachedProperties);
        void Insert(HR_VacationBalance hR_VacationBalance, params string[] attachedProperties);
        void Insert(List<HR_VacationBalance> hR_VacationBalanceList, params string[] attachedProperties);
        void Update(HR_VacationBalance hR_VacationBalance, params string[] attachedProperties);
        void Update(List<HR_VacationBalance> hR_VacationBalanceList, params string[] attachedProperties);
        void Delete(HR_VacationBalance hR_VacationBalance);
        void Delete(List<HR_VacationBalance> hR_VacationBalanceList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
