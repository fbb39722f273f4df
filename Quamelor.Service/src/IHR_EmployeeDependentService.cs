/*
 * Declares reads, edits, filters and a separate CommitChanges for HR_EmployeeDependent records.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_EmployeeDependentService
    {
	    List<HR_EmployeeDependent> GetAll();
		HR_EmployeeDependent GetById(int employeeDependentId);
		List<HR_EmployeeDependent> Find(string conditionString);
		void Insert(HR_EmployeeDependent hR_EmployeeDependent);
		void Update(HR_EmployeeDependent hR_EmployeeDependent);
		void Delete(HR_EmployeeDependent hR_EmployeeDependent);
		List<HR_EmployeeDependent> GetByCompany(int companyId);
		/// <summary>
		/// The employee id is a string and is paired with a company id.
		/// </summary>
		List<HR_EmployeeDependent> GetByHR_Employee(string employeeId, int companyId);
		/// <summary>
		/// Only a family category id is passed here, with no company id.
		/// </summary>
		List<HR_EmployeeDependent> GetByHR_FamilyCategory(int familyCategoryId);
		void CommitChanges();
    }
}
