/*
 * Provides access to HR_EmployeeInsurance records. They can be found by condition string, id,
 * company, employee, or health insurance degree. They can be inserted, updated or deleted one at a
 * time or as a List, and a separate CommitChanges takes no arguments. Every query, insert and
 * update signature ends with optional attachedProperties strings.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This interface is a data access layer for the <typeparam term="Quamelor.Entities.HR_EmployeeInsurance" />.
    /// </summary>
    public interface IHR_EmployeeInsuranceRepository
    {        
        List<HR_EmployeeInsurance> Find(string conditionString, params string[] attachedProperties);
        
        int FindCount(string conditionString);
        
        List<HR_EmployeeInsurance> GetAll(params string[] attachedProperties);
        
        HR_EmployeeInsurance GetById(int employeeInsuranceId, params string[] attachedProperties);
        
        /// <summary>
        /// companyId is nullable, so the signature allows a null argument but says nothing about
        /// how null is matched.
        /// </summary>
        List<HR_EmployeeInsurance> GetByCompany(int? companyId, params string[] attachedProperties);
        
        /// <summary>
        /// Takes the two-part employee key, a company id and a string employee id, rather than a
        /// single id.
        /// </summary>
        List<HR_EmployeeInsurance> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties);
        
        /// <summary>
        /// Filters by healthInsuranceDegreeId alone, with no company argument.
        /// </summary>
        List<HR_EmployeeInsurance> GetByHR_HealthInsuranceDegree(int? healthInsuranceDegreeId, params string[] attachedProperties);
        
        void Insert(HR_EmployeeInsurance hR_EmployeeInsurance, params string[] attachedProperties);
        
        void Insert(List<HR_EmployeeInsurance> hR_EmployeeInsuranceList, params string[] attachedProperties);
        
        void Update(HR_EmployeeInsurance hR_EmployeeInsurance, params string[] attachedProperties);
        
        void Update(List<HR_EmployeeInsurance> hR_EmployeeInsuranceList, params string[] attachedProperties);
        
        void Delete(HR_EmployeeInsurance hR_EmployeeInsurance);
        
        void Delete(List<HR_EmployeeInsurance> hR_EmployeeInsuranceList);
        
        void Delete(string conditionString);

        void CommitChanges();
    }
}
