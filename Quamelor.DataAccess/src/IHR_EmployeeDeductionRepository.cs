/*
 * Defines access to HR_EmployeeDeduction records. Most lookups pair a nullable companyId with one
 * posting dimension: account, activity, branch, cost center, first or second analysis, or project.
 * The deduction type and the generic condition string are the exceptions. The usual insert,
 * update, delete and CommitChanges members complete it. A params string array ends every query,
 * insert and update signature.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This interface is a data access layer for the <typeparam term="Quamelor.Entities.HR_EmployeeDeduction" />.
    /// </summary>
    public interface IHR_EmployeeDeductionRepository
    {        
        List<HR_EmployeeDeduction> Find(string conditionString, params string[] attachedProperties);
        
        int FindCount(string conditionString);
        
        List<HR_EmployeeDeduction> GetAll(params string[] attachedProperties);
        
        HR_EmployeeDeduction GetById(int employeeDeductionId, params string[] attachedProperties);
        
        /// <summary>
        /// The account key is a string, while the other dimension keys in this interface are
        /// nullable ints. Callers must pass account ids in their string form.
        /// </summary>
        List<HR_EmployeeDeduction> GetByAccount(int? companyId, string deductionAccountId, params string[] attachedProperties);
        
        /// <summary>
        /// This and the other dimension lookups take companyId first and then the dimension id.
        /// That order is the reverse of HR_Employee's repository, where the dimension id comes
        /// first.
        /// </summary>
        List<HR_EmployeeDeduction> GetByActivity(int? companyId, int? deductionActivityId, params string[] attachedProperties);
        
        List<HR_EmployeeDeduction> GetByBranch(int? companyId, int? deductionBranchId, params string[] attachedProperties);
        
        List<HR_EmployeeDeduction> GetByCompany(int? companyId, params string[] attachedProperties);
        
        List<HR_EmployeeDeduction> GetByCostCenter(int? companyId, int? deductionCostCenterId, params string[] attachedProperties);
        
        List<HR_EmployeeDeduction> GetByFirstAnalysis(int? companyId, int? deductionFirstAnalysisId, params string[] attachedProperties);
        
        /// <summary>
        /// Takes companyId with the string employeeId, the two values that together identify an
        /// HR_Employee.
        /// </summary>
        List<HR_EmployeeDeduction> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties);
        
        List<HR_EmployeeDeduction> GetByProject(int? companyId, int? deductionProjectId, params string[] attachedProperties);
        
        List<HR_EmployeeDeduction> GetBySecondAnalysis(int? companyId, int? deductionSecondAnalysisId, params string[] attachedProperties);
        
        /// <summary>
        /// Filters by deductionTypeId only, with no companyId argument, unlike the dimension
        /// lookups above.
        /// </summary>
        List<HR_EmployeeDeduction> GetByHR_DeductionType(int? deductionTypeId, params string[] attachedProperties);
        
        void Insert(HR_EmployeeDeduction hR_EmployeeDeduction, params string[] attachedProperties);
        
        void Insert(List<HR_EmployeeDeduction> hR_EmployeeDeductionList, params string[] attachedProperties);
        
        void Update(HR_EmployeeDeduction hR_EmployeeDeduction, params string[] attachedProperties);
        
        void Update(List<HR_EmployeeDeduction> hR_EmployeeDeductionList, params string[] attachedProperties);
        
        void Delete(HR_EmployeeDeduction hR_EmployeeDeduction);
        
        void Delete(List<HR_EmployeeDeduction> hR_EmployeeDeductionList);
        
        /// <summary>
        /// Deletes by condition string instead of by entity, so no entities need to be loaded
        /// before calling it.
        /// </summary>
        void Delete(string conditionString);

        void CommitChanges();
    }
}
