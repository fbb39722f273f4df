/*
 * Declares data access for HR_EmployeePayrollAllowances records. Records can be filtered by
 * condition string, id, company, a company plus one posting dimension, allowance type, or parent
 * payroll. The usual single and List forms of Insert, Update and Delete follow, along with
 * CommitChanges. Optional attachedProperties strings end every query, insert and update signature.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This interface is a data access layer for the <typeparam term="Quamelor.Entities.HR_EmployeePayrollAllowances" />.
    /// </summary>
    public interface IHR_EmployeePayrollAllowancesRepository
    {        
        List<HR_EmployeePayrollAllowances> Find(string conditionString, params string[] attachedProperties);
        
        int FindCount(string conditionString);
        
        List<HR_EmployeePayrollAllowances> GetAll(params string[] attachedProperties);
        
        /// <summary>
        /// The single-record key is named payrollAllowanceId, not employee-based, so one allowance
        /// row is found by its own integer id.
        /// </summary>
        HR_EmployeePayrollAllowances GetById(int payrollAllowanceId, params string[] attachedProperties);
        
        /// <summary>
        /// The account key is a string, while the other dimension ids in this interface are
        /// nullable ints.
        /// </summary>
        List<HR_EmployeePayrollAllowances> GetByAccount(int? companyId, string allowanceAccountId, params string[] attachedProperties);
        
        /// <summary>
        /// The dimension lookups take companyId first and the dimension id second. HR_Employee's
        /// repository uses the opposite order.
        /// </summary>
        List<HR_EmployeePayrollAllowances> GetByActivity(int? companyId, int? allowanceActivityId, params string[] attachedProperties);
        
        List<HR_EmployeePayrollAllowances> GetByBranch(int? companyId, int? allowanceBranchId, params string[] attachedProperties);
        
        List<HR_EmployeePayrollAllowances> GetByCompany(int? companyId, params string[] attachedProperties);
        
        List<HR_EmployeePayrollAllowances> GetByCostCenter(int? companyId, int? allowanceCostCenterId, params string[] attachedProperties);
        
        List<HR_EmployeePayrollAllowances> GetByFirstAnalysis(int? companyId, int? allowanceFirstAnalysisId, params string[] attachedProperties);
        
        List<HR_EmployeePayrollAllowances> GetByProject(int? companyId, int? allowanceProjectId, params string[] attachedProperties);
        
        List<HR_EmployeePayrollAllowances> GetBySecondAnalysis(int? companyId, int? allowanceSecondAnalysisId, params string[] attachedProperties);
        
        /// <summary>
        /// Filters by allowanceTypeId alone, without a company argument.
        /// </summary>
        List<HR_EmployeePayrollAllowances> GetByHR_AllowanceType(int? allowanceTypeId, params string[] attachedProperties);
        
        /// <summary>
        /// payrollId matches the parameter name of HR_EmployeePyroll's GetById. It lists the
        /// allowances that belong to one HR_EmployeePyroll.
        /// </summary>
        List<HR_EmployeePayrollAllowances> GetByHR_EmployeePyroll(int? payrollId, params string[] attachedProperties);
        
        void Insert(HR_EmployeePayrollAllowances hR_EmployeePayrollAllowances, params string[] attachedProperties);
        
        void Insert(List<HR_EmployeePayrollAllowances> hR_EmployeePayrollAllowancesList, params string[] attachedProperties);
        
        void Update(HR_EmployeePayrollAllowances hR_EmployeePayrollAllowances, params string[] attachedProperties);
        
        void Update(List<HR_EmployeePayrollAllowances> hR_EmployeePayrollAllowancesList, params string[] attachedProperties);
        
        void Delete(HR_EmployeePayrollAllowances hR_EmployeePayrollAllowances);
        
        void Delete(List<HR_EmployeePayrollAllowances> hR_EmployeePayrollAllowancesList);
        
        /// <summary>
        /// Deletes the rows matched by a condition string, in the same form Find takes, without
        /// passing entities.
        /// </summary>
        void Delete(string conditionString);

        void CommitChanges();
    }
}
