/*
 * Defines the contract for HR_EmployeePyroll records. Records can be queried by condition string,
 * payroll id, entry, employee, or payroll period. They can be written through single and List
 * overloads of Insert, Update and Delete, plus a parameterless CommitChanges. The allowances and
 * deductions repositories refer back to this type by payrollId.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This interface is a data access layer for the <typeparam term="Quamelor.Entities.HR_EmployeePyroll" />.
    /// </summary>
    public interface IHR_EmployeePyrollRepository
    {        
        List<HR_EmployeePyroll> Find(string conditionString, params string[] attachedProperties);
        
        int FindCount(string conditionString);
        
        List<HR_EmployeePyroll> GetAll(params string[] attachedProperties);
        
        /// <summary>
        /// payrollId is the key that HR_EmployeePayrollAllowances and HR_EmployeePayrollDeductions
        /// use in their GetByHR_EmployeePyroll lookups.
        /// </summary>
        HR_EmployeePyroll GetById(int payrollId, params string[] attachedProperties);
        
        /// <summary>
        /// Filters by entryId. It is the only lookup here with no company and no employee argument
        /// other than the period one.
        /// </summary>
        List<HR_EmployeePyroll> GetByEntry(int? entryId, params string[] attachedProperties);
        
        /// <summary>
        /// The employee is identified by companyId and employeeId together. There is no
        /// GetByCompany in this interface.
        /// </summary>
        List<HR_EmployeePyroll> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties);
        
        /// <summary>
        /// Lists the payrolls of one payroll period, selected by periodId alone.
        /// </summary>
        List<HR_EmployeePyroll> GetByHR_PayrollPeriods(int? periodId, params string[] attachedProperties);
        
        void Insert(HR_EmployeePyroll hR_EmployeePyroll, params string[] attachedProperties);
        
        void Insert(List<HR_EmployeePyroll> hR_EmployeePyrollList, params string[] attachedProperties);
        
        void Update(HR_EmployeePyroll hR_EmployeePyroll, params string[] attachedProperties);
        
        void Update(List<HR_EmployeePyroll> hR_EmployeePyrollList, params string[] attachedProperties);
        
        void Delete(HR_EmployeePyroll hR_EmployeePyroll);
        
        void Delete(List<HR_EmployeePyroll> hR_EmployeePyrollList);
        
        void Delete(string conditionString);

        void CommitChanges();
    }
}
