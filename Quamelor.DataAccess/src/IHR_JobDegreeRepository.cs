/*
 * Declares data access for HR_JobDegree records, which, unlike most repositories here, are keyed
 * by a string jobDegreeId rather than an int.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_JobDegreeRepository
    {
        List<HR_JobDegree> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_JobDegree> GetAll(params string[] attachedProperties);
        /// <summary>
        /// Because the key is a string, GetById may receive null or an empty string; the interface
        /// does not say how either is treated.
        /// </summary>
        HR_JobDegree GetById(string jobDegreeId, params string[] attachedProperties);
        void Insert(HR_JobDegree hR_JobDegree, params string[] attachedProperties);
        void Insert(List<HR_JobDegree> hR_JobDegreeList, params string[] attachedProperties);
        void Update(HR_JobDegree hR_JobDegree, params string[] attachedProperties);
        void Update(List<HR_JobDegree> hR_JobDegreeList, params string[] attachedProperties);
        void Delete(HR_JobDegree hR_JobDegree);
        void Delete(List<HR_JobDegree> hR_JobDegreeList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
