/*
 * Defines the data access contract for HR_EmployeeSpecialty records. Records can be read by
 * condition string, by integer id, or all at once. They can be written through single and List
 * forms of Insert, Update and Delete, next to a separate CommitChanges. There is no company or
 * employee lookup; HR_Employee records reach a specialty through their own
 * GetByHR_EmployeeSpecialty.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This interface is a data access layer for the <typeparam term="Quamelor.Entities.HR_EmployeeSpecialty" />.
    /// </summary>
    public interface IHR_EmployeeSpecialtyRepository
    {        
        /// <summary>
        /// With no dedicated filters in this interface, Find's condition string is the only way to
        /// select a subset.
        /// </summary>
        List<HR_EmployeeSpecialty> Find(string conditionString, params string[] attachedProperties);
        
        int FindCount(string conditionString);
        
        List<HR_EmployeeSpecialty> GetAll(params string[] attachedProperties);
        
        /// <summary>
        /// The integer id is the same value that HR_EmployeeRepository.GetByHR_EmployeeSpecialty
        /// takes as employeeSpecialtyId.
        /// </summary>
        HR_EmployeeSpecialty GetById(int employeeSpecialtyId, params string[] attachedProperties);
        
        void Insert(HR_EmployeeSpecialty hR_EmployeeSpecialty, params string[] attachedProperties);
        
        void Insert(List<HR_EmployeeSpecialty> hR_EmployeeSpecialtyList, params string[] attachedProperties);
        
        void Update(HR_EmployeeSpecialty hR_EmployeeSpecialty, params string[] attachedProperties);
        
        void Update(List<HR_EmployeeSpecialty> hR_EmployeeSpecialtyList, params string[] attachedProperties);
        
        void Delete(HR_EmployeeSpecialty hR_EmployeeSpecialty);
        
        void Delete(List<HR_EmployeeSpecialty> hR_EmployeeSpecialtyList);
        
        void Delete(string conditionString);

        /// <summary>
        /// Declared apart from the write methods. The signature leaves open when those writes take
        /// effect.
        /// </summary>
        void CommitChanges();
    }
}
