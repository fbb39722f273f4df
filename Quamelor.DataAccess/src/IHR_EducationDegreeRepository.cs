/*
 * Declares the data-access contract for education degrees, a lookup list with no company scope. It
 * offers find and count by condition string, fetch all or by int id, and writes by entity, list or
 * condition, plus CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IHR_EducationDegreeRepository
    {
        List<HR_EducationDegree> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_EducationDegree> GetAll(params string[] attachedProperties);
        /// <summary>
        /// Keyed by the int id alone, unlike the HR repositories that list records per company.
        /// </summary>
        HR_EducationDegree GetById(int educationDegreeId, params string[] attachedProperties);
        void Insert(HR_EducationDegree hR_EducationDegree, params string[] attachedProperties);
        void Insert(List<HR_EducationDegree> hR_EducationDegreeList, params string[] attachedProperties);
        void Update(HR_EducationDegree hR_EducationDegree, params string[] attachedProperties);
        void Update(List<HR_EducationDegree> hR_EducationDegreeList, params string[] attachedProperties);
        void Delete(HR_EducationDegree hR_EducationDegree);
        void Delete(List<HR_EducationDegree> hR_EducationDegreeList);
        void Delete(string conditionString);

        void CommitChanges();
    }
}
