/*
 * Declares the data-access contract for HR_EmploymentNature records, keyed by an int id and
 * offering no lookups by company or employee; reads accept optional attachedProperties names,
 * while Delete and FindCount do not.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_EmploymentNatureRepository
    {
        /// <summary>
        /// The condition passed to Find and FindCount is a plain string, so its format is whatever
        /// the implementation parses.
        /// </summary>
        List<HR_EmploymentNature> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_EmploymentNature> GetAll(params string[] attachedProperties);
        HR_EmploymentNature GetById(int employmentNatureId, params string[] attachedProperties);
        void Insert(HR_EmploymentNature hR_EmploymentNature, params string[] attachedProperties);
        void Insert(List<HR_EmploymentNature> hR_EmploymentNatureList, params string[] attachedProperties);
        void Update(HR_EmploymentNature hR_EmploymentNature, params string[] attachedProperties);
        void Update(List<HR_EmploymentNature> hR_EmploymentNatureList, params string[] attachedProperties);
        void Delete(HR_EmploymentNature hR_EmploymentNature);
        void Delete(List<HR_EmploymentNature> hR_EmploymentNatureList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
