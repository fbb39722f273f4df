/*
 * Declares reads, edits, company and employee filters and a separate CommitChanges for
 * HR_EmployeeBankAccount records.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_EmployeeBankAccountService
    {
	    List<HR_EmployeeBankAccount> GetAll();
		HR_EmployeeBankAccount GetById(int employeeBankAccountId);
		List<HR_EmployeeBankAccount> Find(string conditionString);
		void Insert(HR_EmployeeBankAccount hR_EmployeeBankAccount);
		void Update(HR_EmployeeBankAccount hR_EmployeeBankAccount);
		void Delete(HR_EmployeeBankAccount hR_EmployeeBankAccount);
		List<HR_EmployeeBankAccount> GetByCompany(int companyId);
		/// <summary>
		/// The employee id is a string and is paired with a company id.
		/// </summary>
		List<HR_EmployeeBankAccount> GetByHR_Employee(string employeeId, int companyId);
		void CommitChanges();
    }
}
