/*
 * Declares data access for HR_EmployeePayrollDeductions records, parallel to the payroll
 * allowances repository. Records can be filtered by condition string, id, company, a company plus
 * a posting dimension, deduction type, or parent payroll. Writes come as single and List overloads
 * of Insert, Update and Delete, with CommitChanges declared on its own. Each query, insert and
 * update takes trailing optional attachedProperties strings.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This interface is a data access layer for the <typeparam term="Quamelor.Entities.HR_EmployeePayrollDeductions" />.
    /// </summary>
    public interface IHR_EmployeePayrollDeductionsRepository
    {        
        List<HR_EmployeePayrollDeductions> Find(string conditionString, params string[] attachedProperties);
        
        int FindCount(string conditionString);
        
        List<HR_EmployeePayrollDeductions> GetAll(params string[] attachedProperties);
        
        /// <summary>
        /// One payroll deduction row is fetched by its own integer payrollDeductionId, with no
        /// company or employee key.
        /// </summary>
        HR_EmployeePayrollDeductions GetById(int payrollDeductionId, params string[] attachedProperties);
        
        /// <summary>
        /// The account id here is a string. Every other posting dimension in this interface uses a
        /// nullable int.
        /// </summary>
        List<HR_EmployeePayrollDeductions> GetByAccount(int? companyId, string deductionAccountId, params string[] attachedProperties);
        
        /// <summary>
        /// companyId comes first and the dimension id second, the same order as the other dimension
        /// lookups in this interface.
        /// </summary>
        List<HR_EmployeePayrollDeductions> GetByActivity(int? companyId, int? deductionActivityId, params string[] attachedProperties);
        
        List<HR_EmployeePayrollDeductions> GetByBranch(int? companyId, int? deductionBranchId, params string[] attachedProperties);
        
        List<HR_EmployeePayrollDeductions> GetByCompany(int? companyId, params string[] attachedProperties);
        
        List<HR_EmployeePayrollDeductions> GetByCostCenter(int? companyId, int? deductionCostCenterId, params string[] attachedProperties);
        
        List<HR_EmployeePayrollDeductions> GetByFirstAnalysis(int? companyId, int? deductionFirstAnalysisId, params string[] attachedProperties);
        
        List<HR_EmployeePayrollDeductions> GetByProject(int? companyId, int? deductionProjectId, params string[] attachedProperties);
        
        List<HR_EmployeePayrollDeductions> GetBySecondAnalysis(int? companyId, int? deductionSecondAnalysisId, params string[] attachedProperties);
        
        /// <summary>
        /// Selects by deductionTypeId without any companyId, unlike the dimension lookups.
        /// </summary>
        List<HR_EmployeePayrollDeductions> GetByHR_DeductionType(int? deductionTypeId, params string[] attachedProperties);
        
        /// <summary>
        /// Returns the deductions of one HR_EmployeePyroll, whose GetById uses the same payrollId
        /// name.
        /// </summary>
        List<HR_EmployeePayrollDeductions> GetByHR_EmployeePyroll(int? payrollId, params string[] attachedProperties);
        
        void Insert(HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions, params string[] attachedProperties);
        
        void Insert(List<HR_EmployeePayrollDeductions> hR_EmployeePayrollDeductionsList, params string[] attachedProperties);
        
        void Update(HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions, params string[] attachedProperties);
        
        void Update(List<HR_EmployeePayrollDeductions> hR_EmployeePayrollDeductionsList, params string[] attachedProperties);
        
        void Delete(HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions);
        
        void Delete(List<HR_EmployeePayrollDeductions> hR_EmployeePayrollDeductionsList);
        
        /// <summary>
        /// Deletes by condition string rather than by passing entities, so no entities need to be
        /// loaded first.
        /// </summary>
        void Delete(string conditionString);

        void CommitChanges();
    }
}
