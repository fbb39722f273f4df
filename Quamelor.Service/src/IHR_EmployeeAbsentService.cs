/*
 * Declares reads, edits, company and employee filters and a separate CommitChanges for
 * HR_EmployeeAbsent records.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_EmployeeAbsentService
    {
	    List<HR_EmployeeAbsent> GetAll();
		HR_EmployeeAbsent GetById(int employeeAbsentId);
		List<HR_EmployeeAbsent> Find(string conditionString);
		void Insert(HR_EmployeeAbsent hR_EmployeeAbsent);
		void Update(HR_EmployeeAbsent hR_EmployeeAbsent);
		void Delete(HR_EmployeeAbsent hR_EmployeeAbsent);
		List<HR_EmployeeAbsent> GetByCompany(int companyId);
		/// <summary>
		/// The employee id is a string and is paired with a company id.
		/// </summary>
		List<HR_EmployeeAbsent> GetByHR_Employee(string employeeId, int companyId);
		void CommitChanges();
    }
}
