/*
 * Defines the HR_JobName repository contract: query and count by condition string, list all, fetch
 * by string jobNameId, insert, update and delete singly or in lists, and commit.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_JobNameRepository
    {
        List<HR_JobName> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_JobName> GetAll(params string[] attachedProperties);
        /// <summary>
        /// The key is a string, as in the HR_JobDegree repository, so callers pass jobNameId as
        /// text, not a number.
        /// </summary>
        HR_JobName GetById(string jobNameId, params string[] attachedProperties);
        void Insert(HR_JobName hR_JobName, params string[] attachedProperties);
        void Insert(List<HR_JobName> hR_JobNameList, params string[] attachedProperties);
        void Update(HR_JobName hR_JobName, params string[] attachedProperties);
        void Update(List<HR_JobName> hR_JobNameList, params string[] attachedProperties);
        void Delete(HR_JobName hR_JobName);
        void Delete(List<HR_JobName> hR_JobNameList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
