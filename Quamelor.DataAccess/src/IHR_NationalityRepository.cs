/*
 * Declares the repository contract for HR_Nationality records, identified by an int nationalityId,
 * covering queries, writes and CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_NationalityRepository
    {
        List<HR_Nationality> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        /// <summary>
        /// GetAll takes no filter, only attachedProperties, and returns a List.
        /// </summary>
        List<HR_Nationality> GetAll(params string[] attachedProperties);
        HR_Nationality GetById(int nationalityId, params string[] attachedProperties);
        void Insert(HR_Nationality hR_Nationality, params string[] attachedProperties);
        void Insert(List<HR_Nationality> hR_NationalityList, params string[] attachedProperties);
        /// <summary>
        /// Update has single and list overloads; a List argument binds to the list overload through
        /// C# overload resolution.
        /// </summary>
        void Update(HR_Nationality hR_Nationality, params string[] attachedProperties);
        void Update(List<HR_Nationality> hR_NationalityList, params string[] attachedProperties);
        void Delete(HR_Nationality hR_Nationality);
        void Delete(List<HR_Nationality> hR_NationalityList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
