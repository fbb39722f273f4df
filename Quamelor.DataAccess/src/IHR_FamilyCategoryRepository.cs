/*
 * Declares create, read, update and delete operations for HR_FamilyCategory records keyed by int
 * familyCategoryId, with no company or employee lookups.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_FamilyCategoryRepository
    {
        /// <summary>
        /// Find returns a List and FindCount an int for the same conditionString, so a caller can
        /// count first and load only when needed.
        /// </summary>
        List<HR_FamilyCategory> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_FamilyCategory> GetAll(params string[] attachedProperties);
        HR_FamilyCategory GetById(int familyCategoryId, params string[] attachedProperties);
        void Insert(HR_FamilyCategory hR_FamilyCategory, params string[] attachedProperties);
        /// <summary>
        /// The list overload takes many records in one call.
        /// </summary>
        void Insert(List<HR_FamilyCategory> hR_FamilyCategoryList, params string[] attachedProperties);
        void Update(HR_FamilyCategory hR_FamilyCategory, params string[] attachedProperties);
        void Update(List<HR_FamilyCategory> hR_FamilyCategoryList, params string[] attachedProperties);
        void Delete(HR_FamilyCategory hR_FamilyCategory);
        void Delete(List<HR_FamilyCategory> hR_FamilyCategoryList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
