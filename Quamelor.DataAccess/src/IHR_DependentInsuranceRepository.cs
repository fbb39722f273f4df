/*
 * Declares the data-access contract for insurance records of employee dependents. It offers lookup
 * by int id, lists by dependent or by health-insurance degree, find, count and delete by condition
 * string, and single or batch insert, update and delete, plus CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IHR_DependentInsuranceRepository
    {
        List<HR_DependentInsurance> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_DependentInsurance> GetAll(params string[] attachedProperties);
        /// <summary>
        /// Keyed by its own int id, with no company or dependent id in the key.
        /// </summary>
        HR_DependentInsurance GetById(int dependentInsuranceId, params string[] attachedProperties);
        /// <summary>
        /// Like the document repository's matching lookup, this takes a nullable dependent id and
        /// no company id.
        /// </summary>
        List<HR_DependentInsurance> GetByHR_EmployeeDependent(int? employeeDependentId, params string[] attachedProperties);
        /// <summary>
        /// The health-insurance degree is the second filter. Its id is also int? and needs no
        /// company id.
        /// </summary>
        List<HR_DependentInsurance> GetByHR_HealthInsuranceDegree(int? healthInsuranceDegreeId, params string[] attachedProperties);
        void Insert(HR_DependentInsurance hR_DependentInsurance, params string[] attachedProperties);
        void Insert(List<HR_DependentInsurance> hR_DependentInsuranceList, params string[] attachedProperties);
        void Update(HR_DependentInsurance hR_DependentInsurance, params string[] attachedProperties);
        void Update(List<HR_DependentInsurance> hR_DependentInsuranceList, params string[] attachedProperties);
        void Delete(HR_DependentInsurance hR_DependentInsurance);
        void Delete(List<HR_DependentInsurance> hR_DependentInsuranceList);
        void Delete(string conditionString);

        void CommitChanges();
    }
}
