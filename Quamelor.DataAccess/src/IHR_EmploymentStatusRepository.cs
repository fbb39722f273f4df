/*
 * Declares reads, writes and CommitChanges for HR_EmploymentStatus records, identified by an int
 * employmentStatusId, with list overloads of Insert, Update and Delete beside the single-record
 * ones.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_EmploymentStatusRepository
    {
        List<HR_EmploymentStatus> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_EmploymentStatus> GetAll(params string[] attachedProperties);
        HR_EmploymentStatus GetById(int employmentStatusId, params string[] attachedProperties);
        /// <summary>
        /// When attachedProperties is omitted, the C# params rule passes an empty array, not null;
        /// only an explicit null argument yields null.
        /// </summary>
        void Insert(HR_EmploymentStatus hR_EmploymentStatus, params string[] attachedProperties);
        void Insert(List<HR_EmploymentStatus> hR_EmploymentStatusList, params string[] attachedProperties);
        void Update(HR_EmploymentStatus hR_EmploymentStatus, params string[] attachedProperties);
        void Update(List<HR_EmploymentStatus> hR_EmploymentStatusList, params string[] attachedProperties);
        void Delete(HR_EmploymentStatus hR_EmploymentStatus);
        void Delete(List<HR_EmploymentStatus> hR_EmploymentStatusList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
