/*
 * Declares the data-access contract for allowances granted to employees. An allowance has its own
 * int id, and lists can be drawn per company, per employee, per allowance type, or per account,
 * activity, branch, cost center, analysis or project it references. Every company id in this
 * interface is int?, and the allowance-type lookup is the only list that takes no company id.
 * Writes come singly, in lists or by condition string, with CommitChanges declared separately.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IHR_EmployeeAllowanceRepository
    {
        List<HR_EmployeeAllowance> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<HR_EmployeeAllowance> GetAll(params string[] attachedProperties);
        /// <summary>
        /// The key is the allowance's own int id, so neither the employee nor the company is needed
        /// to fetch one record.
        /// </summary>
        HR_EmployeeAllowance GetById(int employeeAllowanceId, params string[] attachedProperties);
        /// <summary>
        /// The account id is a string while the other reference ids are int?, matching the account
        /// lookups of the fixed-asset repositories.
        /// </summary>
        List<HR_EmployeeAllowance> GetByAccount(int? companyId, string allowanceAccountId, params string[] attachedProperties);
        List<HR_EmployeeAllowance> GetByActivity(int? companyId, int? allowanceActivityId, params string[] attachedProperties);
        List<HR_EmployeeAllowance> GetByBranch(int? companyId, int? allowanceBranchId, params string[] attachedProperties);
        List<HR_EmployeeAllowance> GetByCompany(int? companyId, params string[] attachedProperties);
        List<HR_EmployeeAllowance> GetByCostCenter(int? companyId, int? allowanceCostCenterId, params string[] attachedProperties);
        List<HR_EmployeeAllowance> GetByFirstAnalysis(int? companyId, int? allowanceFirstAnalysisId, params string[] attachedProperties);
        /// <summary>
        /// An employee is named by company id plus string employee id, the same pair
        /// IHR_EmployeeAbsentRepository uses.
        /// </summary>
        List<HR_EmployeeAllowance> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties);
        List<HR_EmployeeAllowance> GetByProject(int? companyId, int? allowanceProjectId, params string[] attachedProperties);
        List<HR_EmployeeAllowance> GetBySecondAnalysis(int? companyId, int? allowanceSecondAnalysisId, params string[] attachedProperties);
        /// <summary>
        /// The allowance type id refers to the type kept by IHR_AllowanceTypeRepository, which has
        /// no company scope either.
        /// </summary>
        List<HR_EmployeeAllowance> GetByHR_AllowanceType(int? allowanceTypeId, params string[] attachedProperties);
        void Insert(HR_EmployeeAllowance hR_EmployeeAllowance, params string[] attachedProperties);
        void Insert(List<HR_EmployeeAllowance> hR_EmployeeAllowanceList, params string[] attachedProperties);
        void Update(HR_EmployeeAllowance hR_EmployeeAllowance, params string[] attachedProperties);
        void Update(List<HR_EmployeeAllowance> hR_EmployeeAllowanceList, params string[] attachedProperties);
        void Delete(HR_EmployeeAllowance hR_EmployeeAllowance);
        void Delete(List<HR_EmployeeAllowance> hR_EmployeeAllowanceList);
        void Delete(string conditionString);

        /// <summary>
        /// Insert, Update and Delete all return void, so the contract does not fix whether their
        /// changes take effect before this call.
        /// </summary>
        void CommitChanges();
    }
}
