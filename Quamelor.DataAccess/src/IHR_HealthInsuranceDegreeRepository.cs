/*
 * Declares the persistence contract for HR_HealthInsuranceDegree records: filtering and counting
 * by a condition string, listing all, fetching by int id, single and list Insert, Update and
 * Delete, delete by condition, and CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_HealthInsuranceDegreeRepository
    {
        /// <summary>
        /// attachedProperties is a params array of strings; its meaning is left to the
        /// implementation, and callers may pass none.
        /// </summary>
        List<HR_HealthInsuranceDegree> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_HealthInsuranceDegree> GetAll(params string[] attachedProperties);
        HR_HealthInsuranceDegree GetById(int healthInsuranceDegreeId, params string[] attachedProperties);
        void Insert(HR_HealthInsuranceDegree hR_HealthInsuranceDegree, params string[] attachedProperties);
        void Insert(List<HR_HealthInsuranceDegree> hR_HealthInsuranceDegreeList, params string[] attachedProperties);
        void Update(HR_HealthInsuranceDegree hR_HealthInsuranceDegree, params string[] attachedProperties);
        void Update(List<HR_HealthInsuranceDegree> hR_HealthInsuranceDegreeList, params string[] attachedProperties);
        void Delete(HR_HealthInsuranceDegree hR_HealthInsuranceDegree);
        void Delete(List<HR_HealthInsuranceDegree> hR_HealthInsuranceDegreeList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
