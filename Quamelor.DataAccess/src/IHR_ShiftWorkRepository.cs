/*
 * Defines the HR_ShiftWork repository contract: condition queries and counts, fetch by int
 * shiftWorkId, lookups by company, by HR_Day and by company plus employee, single and list writes,
 * and CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_ShiftWorkRepository
    {
        List<HR_ShiftWork> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_ShiftWork> GetAll(params string[] attachedProperties);
        HR_ShiftWork GetById(int shiftWorkId, params string[] attachedProperties);
        List<HR_ShiftWork> GetByCompany(int? companyId,  params string[] attachedProperties);
        /// <summary>
        /// GetByHR_Day filters by a nullable dayId alone, with no company id, unlike the company
        /// and employee lookups beside it.
        /// </summary>
        List<HR_ShiftWork> GetByHR_Day(int? dayId,  params string[] attachedProperties);
        /// <summary>
        /// The employee lookup takes companyId first, then the string employeeId.
        /// </summary>
        List<HR_ShiftWork> GetByHR_Employee(int? companyId, string employeeId,  params string[] attachedProperties);
        void Insert(HR_ShiftWork hR_ShiftWork, params string[] attachedProperties);
        void Insert(List<HR_ShiftWork> hR_ShiftWorkList, params string[] attachedProperties);
        void Update(HR_ShiftWork hR_ShiftWork, params string[] attachedProperties);
        void Update(List<HR_ShiftWork> hR_ShiftWorkList, params string[] attachedProperties);
        void Delete(HR_ShiftWork hR_ShiftWork);
        void Delete(List<HR_ShiftWork> hR_ShiftWorkList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
