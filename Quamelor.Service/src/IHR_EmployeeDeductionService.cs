/*
 * Declares reads, edits, a separate CommitChanges and filtered reads for HR_EmployeeDeduction
 * records. Most filters pair their key with a company id, and the employee filter takes a string
 * employee id.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_EmployeeDeductionService
    {
	    List<HR_EmployeeDeduction> GetAll();
		HR_EmployeeDeduction GetById(int employeeDeductionId);
		List<HR_EmployeeDeduction> Find(string conditionString);
		void Insert(HR_EmployeeDeduction hR_EmployeeDeduction);
		void Update(HR_EmployeeDeduction hR_EmployeeDeduction);
		void Delete(HR_EmployeeDeduction hR_EmployeeDeduction);
		List<HR_EmployeeDeduction> GetByAccount(string accountId, int companyId);
		List<HR_EmployeeDeduction> GetByActivity(int activityId, int companyId);
		List<HR_EmployeeDeduction> GetByBranch(int branchId, int companyId);
		List<HR_EmployeeDeduction> GetByCompany(int companyId);
		List<HR_EmployeeDeduction> GetByCostCenter(int costCenterId, int companyId);
		List<HR_EmployeeDeduction> GetByFirstAnalysis(int firstAnalysisId, int companyId);
		List<HR_EmployeeDeduction> GetByHR_Employee(string employeeId, int companyId);
		List<HR_EmployeeDeduction> GetByProject(int projectId, int companyId);
		List<HR_EmployeeDeduction> GetBySecondAnalysis(int secondAnalysisId, int companyId);
		/// <summary>
		/// Only a deduction type id is passed here, with no company id.
		/// </summary>
		List<HR_EmployeeDeduction> GetByHR_DeductionType(int deductionTypeId);
		void CommitChanges();
    }
}
