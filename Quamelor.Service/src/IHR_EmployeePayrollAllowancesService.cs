/*
 * Declares reads, edits, a separate CommitChanges and filtered reads for
 * HR_EmployeePayrollAllowances records. Most filters pair their key with a company id. This
 * interface has no employee filter and selects by payroll id instead.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_EmployeePayrollAllowancesService
    {
	    List<HR_EmployeePayrollAllowances> GetAll();
		HR_EmployeePayrollAllowances GetById(int payrollAllowanceId);
		List<HR_EmployeePayrollAllowances> Find(string conditionString);
		void Insert(HR_EmployeePayrollAllowances hR_EmployeePayrollAllowances);
		void Update(HR_EmployeePayrollAllowances hR_EmployeePayrollAllowances);
		void Delete(HR_EmployeePayrollAllowances hR_EmployeePayrollAllowances);
		List<HR_EmployeePayrollAllowances> GetByAccount(string accountId, int companyId);
		List<HR_EmployeePayrollAllowances> GetByActivity(int activityId, int companyId);
		List<HR_EmployeePayrollAllowances> GetByBranch(int branchId, int companyId);
		List<HR_EmployeePayrollAllowances> GetByCompany(int companyId);
		List<HR_EmployeePayrollAllowances> GetByCostCenter(int costCenterId, int companyId);
		List<HR_EmployeePayrollAllowances> GetByFirstAnalysis(int firstAnalysisId, int companyId);
		List<HR_EmployeePayrollAllowances> GetByProject(int projectId, int companyId);
		List<HR_EmployeePayrollAllowances> GetBySecondAnalysis(int secondAnalysisId, int companyId);
		/// <summary>
		/// Only an allowance type id is passed here, with no company id.
		/// </summary>
		List<HR_EmployeePayrollAllowances> GetByHR_AllowanceType(int allowanceTypeId);
		/// <summary>
		/// Takes a single int payroll id with no company id and returns the allowance rows linked
		/// to that payroll.
		/// </summary>
		List<HR_EmployeePayrollAllowances> GetByHR_EmployeePyroll(int payrollId);
		void CommitChanges();
    }
}
