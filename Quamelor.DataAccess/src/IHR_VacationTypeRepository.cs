/*
 * Declares data access for HR_VacationType records keyed by int vacationTypeId: condition queries,
 * counts, list all, fetch one, single and list writes, delete by condition, and commit.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_VacationTypeRepository
    {
        List<HR_VacationType> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_VacationType> GetAll(params string[] attachedProperties);
        /// <summary>
        /// Its vacationTypeId is the key that HR_EmployeeVacation lookups take, as a nullable int,
        /// when filtering by vacation type.
        /// </summary>
        HR_VacationType GetById(int vacationTypeId, params string[] attachedProperties);
        void Insert(HR_VacationType hR_VacationType, params string[] attachedProperties);
        void Insert(List<HR_VacationType> hR_VacationTypeList, params string[] attachedProperties);
        void Update(HR_VacationType hR_VacationType, params string[] attachedProperties);
        void Update(List<HR_VacationType> hR_VacationTypeList, params string[] attachedProperties);
        void Delete(HR_VacationType hR_VacationType);
        void Delete(List<HR_VacationType> hR_VacationTypeList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
