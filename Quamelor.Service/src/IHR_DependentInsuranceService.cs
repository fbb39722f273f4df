/*
 * Declares reads, edits, two filters and a separate CommitChanges for HR_DependentInsurance
 * records.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
   public interface IHR_DependentInsuranceService
    {
	    List<HR_DependentInsurance> GetAll();
		HR_DependentInsurance GetById(int dependentInsuranceId);
		List<HR_DependentInsurance> Find(string conditionString);
		void Insert(HR_DependentInsurance hR_DependentInsurance);
		void Update(HR_DependentInsurance hR_DependentInsurance);
		void Delete(HR_DependentInsurance hR_DependentInsurance);
		/// <summary>
		/// These filters select by dependent id or by health insurance degree id, each a single
		/// int.
		/// </summary>
		List<HR_DependentInsurance> GetByHR_EmployeeDependent(int employeeDependentId);
		List<HR_DependentInsurance> GetByHR_HealthInsuranceDegree(int healthInsuranceDegreeId);
		void CommitChanges();
    }
}
