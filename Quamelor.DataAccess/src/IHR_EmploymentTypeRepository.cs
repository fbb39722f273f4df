/*
 * Lists the repository operations for HR_EmploymentType rows: query by condition string, count,
 * list all, fetch by int id, insert, update and delete singly or by list, and commit.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IHR_EmploymentTypeRepository
    {
        List<HR_EmploymentType> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_EmploymentType> GetAll(params string[] attachedProperties);
        HR_EmploymentType GetById(int employmentTypeId, params string[] attachedProperties);
        void Insert(HR_EmploymentType hR_EmploymentType, params string[] attachedProperties);
        void Insert(List<HR_EmploymentType> hR_EmploymentTypeList, params string[] attachedProperties);
        void Update(HR_EmploymentType hR_EmploymentType, params string[] attachedProperties);
        void Update(List<HR_EmploymentType> hR_EmploymentTypeList, params string[] attachedProperties);
        void Delete(HR_EmploymentType hR_EmploymentType);
        void Delete(List<HR_EmploymentType> hR_EmploymentTypeList);
        void Delete(string conditionString);
        /// <summary>
        /// CommitChanges names no record or list, unlike the write methods above it; any scope it
        /// has comes from the implementation.
        /// </summary>
        void CommitChanges();
    }
}
