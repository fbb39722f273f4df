/*
 * Declares reads, edits, a separate CommitChanges and filtered reads for HR_EmployeeAllowance
 * records. Most filters pair their key with a company id, and the employee filter takes a string
 * employee id.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_EmployeeAllowanceService
    {
	    List<HR_EmployeeAllowance> GetAll();
		HR_EmployeeAllowance GetById(int employeeAllowanceId);
		List<HR_EmployeeAllowance> Find(string conditionString);
		void Insert(HR_EmployeeAllowance hR_EmployeeAllowance);
		void Update(HR_EmployeeAllowance hR_EmployeeAllowance);
		void Delete(HR_EmployeeAllowance hR_EmployeeAllowance);
		List<HR_EmployeeAllowance> GetByAccount(string accountId, int companyId);
		List<HR_EmployeeAllowance> GetByActivity(int activityId, int companyId);
		List<HR_EmployeeAllowance> GetByBranch(int branchId, int companyId);
		List<HR_EmployeeAllowance> GetByCompany(int companyId);
		List<HR_EmployeeAllowance> GetByCostCenter(int costCenterId, int companyId);
		List<HR_EmployeeAllowance> GetByFirstAnalysis(int firstAnalysisId, int companyId);
		List<HR_EmployeeAllowance> GetByHR_Employee(string employeeId, int companyId);
		List<HR_EmployeeAllowance> GetByProject(int projectId, int companyId);
		List<HR_EmployeeAllowance> GetBySecondAnalysis(int secondAnalysisId, int companyId);
		/// <summary>
		/// Only an allowance type id is passed here, with no company id.
		/// </summary>
		List<HR_EmployeeAllowance> GetByHR_AllowanceType(int allowanceTypeId);
		void CommitChanges();
    }
}
