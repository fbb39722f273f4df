/*
 * Declares the data-access contract for deduction types, a flat set with no company scope. It
 * offers find and count by condition string, fetch all or by int id, and writes by entity, list or
 * condition, plus CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IHR_DeductionTypeRepository
    {
        List<HR_DeductionType> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_DeductionType> GetAll(params string[] attachedProperties);
        /// <summary>
        /// A single int id is the whole key. Callers who need any other filter must go through Find
        /// with a condition string.
        /// </summary>
        HR_DeductionType GetById(int deductionTypeId, params string[] attachedProperties);
        void Insert(HR_DeductionType hR_DeductionType, params string[] attachedProperties);
        void Insert(List<HR_DeductionType> hR_DeductionTypeList, params string[] attachedProperties);
        void Update(HR_DeductionType hR_DeductionType, params string[] attachedProperties);
        void Update(List<HR_DeductionType> hR_DeductionTypeList, params string[] attachedProperties);
        void Delete(HR_DeductionType hR_DeductionType);
        void Delete(List<HR_DeductionType> hR_DeductionTypeList);
        void Delete(string conditionString);

        void CommitChanges();
    }
}
