/*
 * Defines the HR_WorkExperience repository contract: filtering and counting by condition string,
 * fetch by int workExperienceId, lookups by company and by company plus employee, single and list
 * writes, and CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_WorkExperienceRepository
    {
        List<HR_WorkExperience> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_WorkExperience> GetAll(params string[] attachedProperties);
        HR_WorkExperience GetById(int workExperienceId, params string[] attachedProperties);
        /// <summary>
        /// GetByCompany returns a List, not a single record, and accepts a null companyId.
        /// </summary>
        List<HR_WorkExperience> GetByCompany(int? companyId,  params string[] attachedProperties);
        List<HR_WorkExperience> GetByHR_Employee(int? companyId, string employeeId,  params string[] attachedProperties);
        void Insert(HR_WorkExperience hR_WorkExperience, params string[] attachedProperties);
        void Insert(List<HR_WorkExperience> hR_WorkExperienceList, params string[] attachedProperties);
        void Update(HR_WorkExperience hR_WorkExperience, params string[] attachedProperties);
        void Update(List<HR_WorkExperience> hR_WorkExperienceList, params string[] attachedProperties);
        void Delete(HR_WorkExperience hR_WorkExperience);
        void Delete(List<HR_WorkExperience> hR_WorkExperienceList);
        /// <summary>
        /// Delete by condition string is the only Delete form that does not take HR_WorkExperience
        /// records.
        /// </summary>
        void Delete(string conditionString);
        void CommitChanges();
    }
}
