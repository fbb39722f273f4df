/*
 * Declares data access for HR_VacationBalanceDetail rows keyed by int balancesDetailId, with
 * condition queries and counts, single and list writes, and lookups through two parents: an
 * HR_EmployeeVacation and an HR_VacationBalance.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_VacationBalanceDetailRepository
    {
        List<HR_VacationBalanceDetail> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_VacationBalanceDetail> GetAll(params string[] attachedProperties);
        HR_VacationBalanceDetail GetById(int balancesDetailId, params string[] attachedProperties);
        /// <summary>
        /// The parent key is a nullable int employeeVacationId, matching the int id that the
        /// HR_EmployeeVacation repository takes in GetById.
        /// </summary>
        List<HR_VacationBalanceDetail> GetByHR_EmployeeVacation(int? employeeVacationId,  params string[] attachedProperties);
        /// <summary>
        /// This lookup is keyed by vacationBalancesId, the same name the HR_VacationBalance
        /// repository uses for its GetById key.
        /// </summary>
        List<HR_VacationBalanceDetail> GetByHR_VacationBalance(int? vacationBalancesId,  params string[] attachedProperties);
        void Insert(HR_VacationBalanceDetail hR_VacationBalanceDetail, params string[] attachedProperties);
        void Insert(List<HR_VacationBalanceDetail> hR_VacationBalanceDetailList, params string[] attachedProperties);
        void Update(HR_VacationBalanceDetail hR_VacationBalanceDetail, params string[] attachedProperties);
        void Update(List<HR_VacationBalanceDetail> hR_VacationBalanceDetailList, params string[] attachedProperties);
        void Delete(HR_VacationBalanceDetail hR_VacationBalanceDetail);
        void Delete(List<HR_VacationBalanceDetail> hR_VacationBalanceDetailList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
