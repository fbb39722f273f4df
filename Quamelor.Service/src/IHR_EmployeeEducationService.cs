/*
 * Declares reads, edits, filters and a separate CommitChanges for HR_EmployeeEducation records.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_EmployeeEducationService
    {
	    List<HR_EmployeeEducation> GetAll();
		HR_EmployeeEducation GetById(int employeeEducationId);
		List<HR_EmployeeEducation> Find(string conditionString);
		void Insert(HR_EmployeeEducation hR_EmployeeEducation);
		void Update(HR_EmployeeEducation hR_EmployeeEducation);
		void Delete(HR_EmployeeEducation hR_EmployeeEducation);
		List<HR_EmployeeEducation> GetByCompany(int companyId);
		/// <summary>
		/// Only an education degree id is passed here, while the employee filter also takes a
		/// company id.
		/// </summary>
		List<HR_EmployeeEducation> GetByHR_EducationDegree(int educationDegreeId);
		List<HR_EmployeeEducation> GetByHR_Employee(string employeeId, int companyId);
		void CommitChanges();
    }
}
