/*
 * Manages employee deduction records, each tying a deduction value and type to an employee and to
 * account, branch, cost center, project, activity and two analysis ids. Calls go to a repository
 * the base class creates. Reads pass through, Insert copies the caller's values onto a new entity,
 * and Update and Delete reload the stored row by its id before acting. The filter lookups take the
 * filter id first and the company id second, and swap that order when calling the repository. No
 * write method calls CommitChanges, so callers end with it.
 */
using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    /// Empty subclass: all behaviour comes from the virtual base members.
    /// </summary>
    public class HR_EmployeeDeductionService : HR_EmployeeDeductionServiceBase
    {
    }
    public abstract class HR_EmployeeDeductionServiceBase : IHR_EmployeeDeductionService
    {
        /// <summary>
        /// Owned by this instance and created with it; subclasses may replace it.
        /// </summary>
        protected IHR_EmployeeDeductionRepository hR_EmployeeDeductionRepository = new HR_EmployeeDeductionRepository();

        public virtual List<HR_EmployeeDeduction> GetAll()
        {
            return hR_EmployeeDeductionRepository.GetAll();
        }
        /// <summary>
        /// Keyed by EmployeeDeductionId alone, with no company argument.
        /// </summary>
        public virtual HR_EmployeeDeduction GetById(int employeeDeductionId)
        {
            return hR_EmployeeDeductionRepository.GetById(employeeDeductionId);
        }
        /// <summary>
        /// The condition string is forwarded unchanged, so its syntax is whatever the repository's
        /// Find accepts.
        /// </summary>
        public virtual List<HR_EmployeeDeduction> Find(string conditionString)
        {
            return hR_EmployeeDeductionRepository.Find(conditionString);
        }
        /// <summary>
        /// Copies the fourteen listed properties, including the caller-supplied id and the Created
        /// and LastUpdated stamps, so no timestamp is set here.
        /// </summary>
        public virtual void Insert(HR_EmployeeDeduction hR_EmployeeDeduction)
        {
            HR_EmployeeDeduction newEntity = new HR_EmployeeDeduction();
            newEntity.EmployeeDeductionId = hR_EmployeeDeduction.EmployeeDeductionId;
            newEntity.CompanyId = hR_EmployeeDeduction.CompanyId;
            newEntity.Created = hR_EmployeeDeduction.Created;
            newEntity.DeductionAccountId = hR_EmployeeDeduction.DeductionAccountId;
            newEntity.DeductionActivityId = hR_EmployeeDeduction.DeductionActivityId;
            newEntity.DeductionBranchId = hR_EmployeeDeduction.DeductionBranchId;
            newEntity.DeductionCostCenterId = hR_EmployeeDeduction.DeductionCostCenterId;
            newEntity.DeductionFirstAnalysisId = hR_EmployeeDeduction.DeductionFirstAnalysisId;
            newEntity.DeductionProjectId = hR_EmployeeDeduction.DeductionProjectId;
            newEntity.DeductionSecondAnalysisId = hR_EmployeeDeduction.DeductionSecondAnalysisId;
            newEntity.DeductionValue = hR_EmployeeDeduction.DeductionValue;
            newEntity.EmployeeId = hR_EmployeeDeduction.EmployeeId;
            newEntity.LastUpdated = hR_EmployeeDeduction.LastUpdated;
            newEntity.DeductionTypeId = hR_EmployeeDeduction.DeductionTypeId;
            hR_EmployeeDeductionRepository.Insert(newEntity);
        }
        public virtual void Update(HR_EmployeeDeduction hR_EmployeeDeduction)
        {
            // Loads by EmployeeDeductionId, then overwrites every listed field, Created included,
            // so Update can change the creation stamp. If the lookup yields null, the first
            // assignment throws a NullReferenceException.
            HR_EmployeeDeduction toBeUpdated = hR_EmployeeDeductionRepository.GetById(hR_EmployeeDeduction.EmployeeDeductionId);
            toBeUpdated.EmployeeDeductionId = hR_EmployeeDeduction.EmployeeDeductionId;
            toBeUpdated.CompanyId = hR_EmployeeDeduction.CompanyId;
            toBeUpdated.Created = hR_EmployeeDeduction.Created;
            toBeUpdated.DeductionAccountId = hR_EmployeeDeduction.DeductionAccountId;
            toBeUpdated.DeductionActivityId = hR_EmployeeDeduction.DeductionActivityId;
            toBeUpdated.DeductionBranchId = hR_EmployeeDeduction.DeductionBranchId;
            toBeUpdated.DeductionCostCenterId = hR_EmployeeDeduction.DeductionCostCenterId;
            toBeUpdated.DeductionFirstAnalysisId = hR_EmployeeDeduction.DeductionFirstAnalysisId;
            toBeUpdated.DeductionProjectId = hR_EmployeeDeduction.DeductionProjectId;
            toBeUpdated.DeductionSecondAnalysisId = hR_EmployeeDeduction.DeductionSecondAnalysisId;
            toBeUpdated.DeductionValue = hR_EmployeeDeduction.DeductionValue;
            toBeUpdated.EmployeeId = hR_EmployeeDeduction.EmployeeId;
            toBeUpdated.LastUpdated = hR_EmployeeDeduction.LastUpdated;
            toBeUpdated.DeductionTypeId = hR_EmployeeDeduction.DeductionTypeId;
            hR_EmployeeDeductionRepository.Update(toBeUpdated);
        }
        public virtual void Delete(HR_EmployeeDeduction hR_EmployeeDeduction)
        {
            // Only the id of the argument is read; the repository deletes the instance it loaded,
            // not the one passed in.
            HR_EmployeeDeduction hR_EmployeeDeductionToDelete = hR_EmployeeDeductionRepository.GetById(hR_EmployeeDeduction.EmployeeDeductionId);
            hR_EmployeeDeductionRepository.Delete(hR_EmployeeDeductionToDelete);
        }
        /// <summary>
        /// Account ids are strings here, and the order is swapped on the way down: ("A1", 3)
        /// arrives at the repository as (3, "A1").
        /// </summary>
        public virtual List<HR_EmployeeDeduction> GetByAccount(string accountId, Int32 companyId)
        {
            return hR_EmployeeDeductionRepository.GetByAccount(companyId, accountId);
        }
        public virtual List<HR_EmployeeDeduction> GetByActivity(int activityId, Int32 companyId)
        {
            return hR_EmployeeDeductionRepository.GetByActivity(companyId, activityId);
        }
        /// <summary>
        /// The same swap applies to the int lookups: GetByBranch(7, 3) calls the repository's
        /// GetByBranch(3, 7).
        /// </summary>
        public virtual List<HR_EmployeeDeduction> GetByBranch(int branchId, Int32 companyId)
        {
            return hR_EmployeeDeductionRepository.GetByBranch(companyId, branchId);
        }
        public virtual List<HR_EmployeeDeduction> GetByCompany(Int32 companyId)
        {
            return hR_EmployeeDeductionRepository.GetByCompany(companyId);
        }
        public virtual List<HR_EmployeeDeduction> GetByCostCenter(int costCenterId, Int32 companyId)
        {
            return hR_EmployeeDeductionRepository.GetByCostCenter(companyId, costCenterId);
        }
        public virtual List<HR_EmployeeDeduction> GetByFirstAnalysis(int firstAnalysisId, Int32 companyId)
        {
            return hR_EmployeeDeductionRepository.GetByFirstAnalysis(companyId, firstAnalysisId);
        }
        public virtual List<HR_EmployeeDeduction> GetByHR_Employee(string employeeId, Int32 companyId)
        {
            // The repository takes companyId before employeeId here, as it does before the ids of
            // the int-keyed lookups above.
            return hR_EmployeeDeductionRepository.GetByHR_Employee(companyId, employeeId);
        }
        public virtual List<HR_EmployeeDeduction> GetByProject(int projectId, Int32 companyId)
        {
            return hR_EmployeeDeductionRepository.GetByProject(companyId, projectId);
        }
        public virtual List<HR_EmployeeDeduction> GetBySecondAnalysis(int secondAnalysisId, Int32 companyId)
        {
            return hR_EmployeeDeductionRepository.GetBySecondAnalysis(companyId, secondAnalysisId);
        }
        /// <summary>
        /// This is the only filter with no company argument, so any company restriction is left to
        /// the repository.
        /// </summary>
        public virtual List<HR_EmployeeDeduction> GetByHR_DeductionType(int deductionTypeId)
        {
            return hR_EmployeeDeductionRepository.GetByHR_DeductionType(deductionTypeId);
        }
        /// <summary>
        /// Insert, Update and Delete never call this, so a batch of changes ends with one call
        /// here.
        /// </summary>
        public virtual void CommitChanges()
        {
            hR_EmployeeDeductionRepository.CommitChanges();
        }
    }
}
