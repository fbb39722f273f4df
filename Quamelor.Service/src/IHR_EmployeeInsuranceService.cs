/*
 * Declares reads, edits, filters and a separate CommitChanges for HR_EmployeeInsurance records.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_EmployeeInsuranceService
    {
	    List<HR_EmployeeInsurance> GetAll();
		HR_EmployeeInsurance GetById(int employeeInsuranceId);
		List<HR_EmployeeInsurance> Find(string conditionString);
		void Insert(HR_EmployeeInsurance hR_EmployeeInsurance);
		void Update(HR_EmployeeInsurance hR_EmployeeInsurance);
		void Delete(HR_EmployeeInsurance hR_EmployeeInsurance);
		List<HR_EmployeeInsurance> GetByCompany(int companyId);
		List<HR_EmployeeInsurance> GetByHR_Employee(string employeeId, int companyId);
		/// <summary>
		/// Only a health insurance degree id is passed here, while the employee filter also takes a
		/// company id.
		/// </summary>
		List<HR_EmployeeInsurance> GetByHR_HealthInsuranceDegree(int healthInsuranceDegreeId);
		void CommitChanges();
    }
}
