/*
 * Declares reads, edits, company and employee filters and a separate CommitChanges for
 * HR_EmployeeCourse records, keyed by a single int id.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_EmployeeCourseService
    {
	    List<HR_EmployeeCourse> GetAll();
		HR_EmployeeCourse GetById(int employeeCourseId);
		List<HR_EmployeeCourse> Find(string conditionString);
		void Insert(HR_EmployeeCourse hR_EmployeeCourse);
		void Update(HR_EmployeeCourse hR_EmployeeCourse);
		void Delete(HR_EmployeeCourse hR_EmployeeCourse);
		List<HR_EmployeeCourse> GetByCompany(int companyId);
		List<HR_EmployeeCourse> GetByHR_Employee(string employeeId, int companyId);
		void CommitChanges();
    }
}
