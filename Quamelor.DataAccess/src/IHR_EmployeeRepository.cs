/*
 * Defines data access for HR_Employee records. These are keyed by a non-nullable company id
 * together with a string employee id, and other HR repositories use the same pair to reach an
 * employee. Lookups cover condition strings, the company, a direct manager, salary posting
 * dimensions, and a set of HR reference types. Single and List overloads of Insert, Update and
 * Delete and a standalone CommitChanges handle writes.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This interface is a data access layer for the <typeparam term="Quamelor.Entities.HR_Employee" />.
    /// </summary>
    public interface IHR_EmployeeRepository
    {        
        List<HR_Employee> Find(string conditionString, params string[] attachedProperties);
        
        int FindCount(string conditionString);
        
        List<HR_Employee> GetAll(params string[] attachedProperties);
        
        /// <summary>
        /// Unlike the other repositories, the key has two parts: an int companyId and a string
        /// employeeId. Both are needed to name one employee.
        /// </summary>
        HR_Employee GetById(int companyId, string employeeId, params string[] attachedProperties);
        
        /// <summary>
        /// The salary account id comes before companyId, the reverse of the dimension lookups in
        /// the deduction and allowance repositories. The account id is a string, and companyId is a
        /// non-nullable int.
        /// </summary>
        List<HR_Employee> GetByAccount(string salaryAccountId, int companyId, params string[] attachedProperties);
        
        /// <summary>
        /// The same order applies to all the salary dimension lookups: the nullable dimension id
        /// first, then a required companyId.
        /// </summary>
        List<HR_Employee> GetByActivity(int? salaryActivityId, int companyId, params string[] attachedProperties);
        
        List<HR_Employee> GetByBranch(int? salaryBranchId, int companyId, params string[] attachedProperties);
        
        /// <summary>
        /// companyId is a plain int here, while the other repositories' GetByCompany takes int?, so
        /// null cannot be passed.
        /// </summary>
        List<HR_Employee> GetByCompany(int companyId, params string[] attachedProperties);
        
        List<HR_Employee> GetByCostCenter(int? salaryCostCenterId, int companyId, params string[] attachedProperties);
        
        List<HR_Employee> GetByFirstAnalysis(int? salaryFirstAnalysisId, int companyId, params string[] attachedProperties);
        
        /// <summary>
        /// directManagerId is a string paired with companyId, the same shape as this interface's
        /// own key. It lists the employees under that manager.
        /// </summary>
        List<HR_Employee> GetByParentHR_Employee(int companyId, string directManagerId, params string[] attachedProperties);
        
        /// <summary>
        /// These reference lookups take only the nullable reference id, with no companyId.
        /// </summary>
        List<HR_Employee> GetByHR_EmployeeActivity(int? employeeActivityId, params string[] attachedProperties);
        
        List<HR_Employee> GetByHR_EmployeeSpecialty(int? employeeSpecialtyId, params string[] attachedProperties);
        
        List<HR_Employee> GetByHR_EmploymentNature(int? employmentNatureId, params string[] attachedProperties);
        
        List<HR_Employee> GetByHR_EmploymentStatus(int? employmentStatusId, params string[] attachedProperties);
        
        List<HR_Employee> GetByHR_EmploymentType(int? employmentTypeId, params string[] attachedProperties);
        
        List<HR_Employee> GetByHR_EndOfServiceWay(int? endOfServiceWayId, params string[] attachedProperties);
        
        /// <summary>
        /// The job degree and job name keys are strings. The other reference keys are nullable
        /// ints.
        /// </summary>
        List<HR_Employee> GetByHR_JobDegree(string jobDegreeId, params string[] attachedProperties);
        
        List<HR_Employee> GetByHR_JobName(string jobNameId, params string[] attachedProperties);
        
        List<HR_Employee> GetByHR_Nationality(int? nationalityId, params string[] attachedProperties);
        
        List<HR_Employee> GetByHR_SalaryCollectingWay(int? salaryCollectingWayId, params string[] attachedProperties);
        
        List<HR_Employee> GetByProject(int? salaryProjectId, int companyId, params string[] attachedProperties);
        
        /// <summary>
        /// Like the other salary dimension lookups, the dimension id comes first and companyId
        /// second.
        /// </summary>
        List<HR_Employee> GetBySecondAnalysis(int? salarySecondAnalysisId, int companyId, params string[] attachedProperties);
        
        void Insert(HR_Employee hR_Employee, params string[] attachedProperties);
        
        void Insert(List<HR_Employee> hR_EmployeeList, params string[] attachedProperties);
        
        void Update(HR_Employee hR_Employee, params string[] attachedProperties);
        
        void Update(List<HR_Employee> hR_EmployeeList, params string[] attachedProperties);
        
        void Delete(HR_Employee hR_Employee);
        
        void Delete(List<HR_Employee> hR_EmployeeList);
        
        /// <summary>
        /// Removes the records matched by a condition string, without taking entities or the
        /// two-part key.
        /// </summary>
        void Delete(string conditionString);

        void CommitChanges();
    }
}
