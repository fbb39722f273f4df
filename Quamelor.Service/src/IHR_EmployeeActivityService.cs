/*
 * Declares reads, edits and a separate CommitChanges for HR_EmployeeActivity records, with no
 * filtered reads besides Find.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_EmployeeActivityService
    {
	    List<HR_EmployeeActivity> GetAll();
		HR_EmployeeActivity GetById(int employeeActivityId);
		List<HR_EmployeeActivity> Find(string conditionString);
		void Insert(HR_EmployeeActivity hR_EmployeeActivity);
		void Update(HR_EmployeeActivity hR_EmployeeActivity);
		void Delete(HR_EmployeeActivity hR_EmployeeActivity);
		void CommitChanges();
    }
}
