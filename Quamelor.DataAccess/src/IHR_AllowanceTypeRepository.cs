/*
 * Declares the data-access contract for allowance types, a flat set with no company or other
 * foreign-key lookups. It offers find and count by condition string, fetch all or by int id, and
 * insert, update or delete singly, in lists or by condition.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IHR_AllowanceTypeRepository
    {
        List<HR_AllowanceType> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_AllowanceType> GetAll(params string[] attachedProperties);
        /// <summary>
        /// IHR_EmployeeAllowanceRepository.GetByHR_AllowanceType takes this same kind of id, but
        /// declares it as int?.
        /// </summary>
        HR_AllowanceType GetById(int allowanceTypeId, params string[] attachedProperties);
        void Insert(HR_AllowanceType hR_AllowanceType, params string[] attachedProperties);
        void Insert(List<HR_AllowanceType> hR_AllowanceTypeList, params string[] attachedProperties);
        void Update(HR_AllowanceType hR_AllowanceType, params string[] attachedProperties);
        void Update(List<HR_AllowanceType> hR_AllowanceTypeList, params string[] attachedProperties);
        void Delete(HR_AllowanceType hR_AllowanceType);
        void Delete(List<HR_AllowanceType> hR_AllowanceTypeList);
        void Delete(string conditionString);

        void CommitChanges();
    }
}
