namespace Quamelor.Service
{
	using System;
	using System.Collections.Generic;
	using Quamelor.Entities;
	using Quamelor.DataAccess;

	/// <summary>
	/// Base class for HR_EmployeePayrollDeductionsService
	/// </summary>
	public abstract class HR_EmployeePayrollDeductionsServiceBase : IHR_EmployeePayrollDeductionsService
	{
		/// <summary>
		/// Each service instance builds its own repository, so changes staged through one instance
		/// are committed only by CommitChanges on that same instance. The field is protected and
		/// not readonly, so a subclass can swap in another IHR_EmployeePayrollDeductionsRepository.
		/// </summary>
		protected IHR_EmployeePayrollDeductionsRepository hR_EmployeePayrollDeductionsRepository = new HR_EmployeePayrollDeductionsRepository();
		
	
		#region IHR_EmployeePayrollDeductionsService Members
		
		/// <summary>
		/// Gets all HR_EmployeePayrollDeductionss
		/// </summary>
		/// <returns>HR_EmployeePayrollDeductions collection.</returns>
		public virtual List<HR_EmployeePayrollDeductions> GetAll()
		{
			return this.hR_EmployeePayrollDeductionsRepository.GetAll();
		}
		
		/// <summary>
		/// Gets the HR_EmployeePayrollDeductions by HR_EmployeePayrollDeductionsId
		/// </summary>
		/// <param name="payrollDeductionId">payrollDeductionId value</param>
		/// <returns>HR_EmployeePayrollDeductions object</returns>
		public virtual HR_EmployeePayrollDeductions GetById(int payrollDeductionId)
		{
			return this.hR_EmployeePayrollDeductionsRepository.GetById(payrollDeductionId);
		}
		
		/// <summary>
		/// Gets the HR_EmployeePayrollDeductionss By Criteria
		/// </summary>
		/// <param name="conditionString">condition String</param>
		public virtual List<HR_EmployeePayrollDeductions> Find(string conditionString)
		{
			// The condition string is passed to the repository unchanged; this layer adds no
			// company filter to it.
			return this.hR_EmployeePayrollDeductionsRepository.Find(conditionString);
		}
		
		/// <summary>
		/// Inserts a HR_EmployeePayrollDeductions in HR_EmployeePayrollDeductionss
		/// </summary>
		/// <param name="hR_EmployeePayrollDeductions">HR_EmployeePayrollDeductions object</param>
		public virtual void Insert(HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions)
		{
			// The caller's object is not handed to the repository. A fresh entity gets only the
			// listed fields, so a property added to the entity is not stored until it is also
			// copied here.
			HR_EmployeePayrollDeductions addHR_EmployeePayrollDeductions = new HR_EmployeePayrollDeductions();
			// The key is copied from the caller. Whether the repository keeps or replaces it is
			// decided there, not here.
			addHR_EmployeePayrollDeductions.PayrollDeductionId = hR_EmployeePayrollDeductions.PayrollDeductionId;
			addHR_EmployeePayrollDeductions.CompanyId = hR_EmployeePayrollDeductions.CompanyId;
			addHR_EmployeePayrollDeductions.DeductionAccountId = hR_EmployeePayrollDeductions.DeductionAccountId;
			addHR_EmployeePayrollDeductions.DeductionActivityId = hR_EmployeePayrollDeductions.DeductionActivityId;
			addHR_EmployeePayrollDeductions.DeductionBranchId = hR_EmployeePayrollDeductions.DeductionBranchId;
			addHR_EmployeePayrollDeductions.DeductionCostCenterId = hR_EmployeePayrollDeductions.DeductionCostCenterId;
			addHR_EmployeePayrollDeductions.DeductionFirstAnalysisId = hR_EmployeePayrollDeductions.DeductionFirstAnalysisId;
			addHR_EmployeePayrollDeductions.DeductionProjectId = hR_EmployeePayrollDeductions.DeductionProjectId;
			addHR_EmployeePayrollDeductions.DeductionSecondAnalysisId = hR_EmployeePayrollDeductions.DeductionSecondAnalysisId;
			addHR_EmployeePayrollDeductions.DeductionTypeId = hR_EmployeePayrollDeductions.DeductionTypeId;
			addHR_EmployeePayrollDeductions.DeductionValue = hR_EmployeePayrollDeductions.DeductionValue;
			addHR_EmployeePayrollDeductions.PayrollId = hR_EmployeePayrollDeductions.PayrollId;
			this.hR_EmployeePayrollDeductionsRepository.Insert(addHR_EmployeePayrollDeductions);
		}
		
		/// <summary>
		/// Updates the HR_EmployeePayrollDeductions in HR_EmployeePayrollDeductionss
		/// </summary>
		/// <param name="hR_EmployeePayrollDeductions">HR_EmployeePayrollDeductions object</param>
		public virtual void Update(HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions)
		{
			// Only PayrollDeductionId is used to find the stored row. All other values come from
			// the argument, so it must be fully populated; any field it leaves at its default
			// overwrites the stored value.
			HR_EmployeePayrollDeductions updateHR_EmployeePayrollDeductions = this.hR_EmployeePayrollDeductionsRepository.GetById(hR_EmployeePayrollDeductions.PayrollDeductionId);
			// The value is the same one used for the lookup, so the key does not change.
			updateHR_EmployeePayrollDeductions.PayrollDeductionId = hR_EmployeePayrollDeductions.PayrollDeductionId;
			updateHR_EmployeePayrollDeductions.CompanyId = hR_EmployeePayrollDeductions.CompanyId;
			updateHR_EmployeePayrollDeductions.DeductionAccountId = hR_EmployeePayrollDeductions.DeductionAccountId;
			updateHR_EmployeePayrollDeductions.DeductionActivityId = hR_EmployeePayrollDeductions.DeductionActivityId;
			updateHR_EmployeePayrollDeductions.DeductionBranchId = hR_EmployeePayrollDeductions.DeductionBranchId;
			updateHR_EmployeePayrollDeductions.DeductionCostCenterId = hR_EmployeePayrollDeductions.DeductionCostCenterId;
			updateHR_EmployeePayrollDeductions.DeductionFirstAnalysisId = hR_EmployeePayrollDeductions.DeductionFirstAnalysisId;
			updateHR_EmployeePayrollDeductions.DeductionProjectId = hR_EmployeePayrollDeductions.DeductionProjectId;
			updateHR_EmployeePayrollDeductions.DeductionSecondAnalysisId = hR_EmployeePayrollDeductions.DeductionSecondAnalysisId;
			updateHR_EmployeePayrollDeductions.DeductionTypeId = hR_EmployeePayrollDeductions.DeductionTypeId;
			updateHR_EmployeePayrollDeductions.DeductionValue = hR_EmployeePayrollDeductions.DeductionValue;
			updateHR_EmployeePayrollDeductions.PayrollId = hR_EmployeePayrollDeductions.PayrollId;
			// The loaded instance, not the caller's object, is what goes to the repository, as in
			// Insert.
			this.hR_EmployeePayrollDeductionsRepository.Update(updateHR_EmployeePayrollDeductions);
		}
		
		/// <summary>
		/// Deletes the HR_EmployeePayrollDeductions in HR_EmployeePayrollDeductionss
		/// </summary>
		/// <param name="hR_EmployeePayrollDeductions">HR_EmployeePayrollDeductions object</param>
		public virtual void Delete(HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions)
		{
			// Only the key of the argument matters. The row is reloaded by PayrollDeductionId, so
			// other fields on the argument are ignored.
			HR_EmployeePayrollDeductions deleteHR_EmployeePayrollDeductions = this.hR_EmployeePayrollDeductionsRepository.GetById(hR_EmployeePayrollDeductions.PayrollDeductionId);
			this.hR_EmployeePayrollDeductionsRepository.Delete(deleteHR_EmployeePayrollDeductions);
		}
		
		/// <summary>
		/// Gets HR_EmployeePayrollDeductionss by Account.
		/// </summary>
		/// <param name="accountId">accountId value.</param>
		/// <returns>HR_EmployeePayrollDeductions collection.</returns>
		public virtual List<HR_EmployeePayrollDeductions> GetByAccount(string accountId, int companyId)
		{
			// The service takes (accountId, companyId) but the repository takes (companyId,
			// accountId). Keep this swap if either signature changes. The account id is a string,
			// unlike the other filters.
			return this.hR_EmployeePayrollDeductionsRepository.GetByAccount(companyId, accountId);
		}
		
		/// <summary>
		/// Gets HR_EmployeePayrollDeductionss by Activity.
		/// </summary>
		/// <param name="activityId">activityId value.</param>
		/// <returns>HR_EmployeePayrollDeductions collection.</returns>
		public virtual List<HR_EmployeePayrollDeductions> GetByActivity(int activityId, int companyId)
		{
			// From here on the filters are scoped to one company and pass their arguments to the
			// repository company first, as it takes them.
			return this.hR_EmployeePayrollDeductionsRepository.GetByActivity(companyId, activityId);
		}
		
		/// <summary>
		/// Gets HR_EmployeePayrollDeductionss by Branch.
		/// </summary>
		/// <param name="branchId">branchId value.</param>
		/// <returns>HR_EmployeePayrollDeductions collection.</returns>
		public virtual List<HR_EmployeePayrollDeductions> GetByBranch(int branchId, int companyId)
		{
			return this.hR_EmployeePayrollDeductionsRepository.GetByBranch(companyId, branchId);
		}
		
		/// <summary>
		/// Gets HR_EmployeePayrollDeductionss by Company.
		/// </summary>
		/// <param name="companyId">companyId value.</param>
		/// <returns>HR_EmployeePayrollDeductions collection.</returns>
		public virtual List<HR_EmployeePayrollDeductions> GetByCompany(int companyId)
		{
			return this.hR_EmployeePayrollDeductionsRepository.GetByCompany(companyId);
		}
		
		/// <summary>
		/// Gets HR_EmployeePayrollDeductionss by CostCenter.
		/// </summary>
		/// <param name="costCenterId">costCenterId value.</param>
		/// <returns>HR_EmployeePayrollDeductions collection.</returns>
		public virtual List<HR_EmployeePayrollDeductions> GetByCostCenter(int costCenterId, int companyId)
		{
			return this.hR_EmployeePayrollDeductionsRepository.GetByCostCenter(companyId, costCenterId);
		}
		
		/// <summary>
		/// Gets HR_EmployeePayrollDeductionss by FirstAnalysis.
		/// </summary>
		/// <param name="firstAnalysisId">firstAnalysisId value.</param>
		/// <returns>HR_EmployeePayrollDeductions collection.</returns>
		public virtual List<HR_EmployeePayrollDeductions> GetByFirstAnalysis(int firstAnalysisId, int companyId)
		{
			return this.hR_EmployeePayrollDeductionsRepository.GetByFirstAnalysis(companyId, firstAnalysisId);
		}
		
		/// <summary>
		/// Gets HR_EmployeePayrollDeductionss by Project.
		/// </summary>
		/// <param name="projectId">projectId value.</param>
		/// <returns>HR_EmployeePayrollDeductions collection.</returns>
		public virtual List<HR_EmployeePayrollDeductions> GetByProject(int projectId, int companyId)
		{
			return this.hR_EmployeePayrollDeductionsRepository.GetByProject(companyId, projectId);
		}
		
		/// <summary>
		/// Gets HR_EmployeePayrollDeductionss by SecondAnalysis.
		/// </summary>
		/// <param name="secondAnalysisId">secondAnalysisId value.</param>
		/// <returns>HR_EmployeePayrollDeductions collection.</returns>
		public virtual List<HR_EmployeePayrollDeductions> GetBySecondAnalysis(int secondAnalysisId, int companyId)
		{
			return this.hR_EmployeePayrollDeductionsRepository.GetBySecondAnalysis(companyId, secondAnalysisId);
		}
		
		/// <summary>
		/// Gets HR_EmployeePayrollDeductionss by HR_DeductionType.
		/// </summary>
		/// <param name="deductionTypeId">deductionTypeId value.</param>
		/// <returns>HR_EmployeePayrollDeductions collection.</returns>
		public virtual List<HR_EmployeePayrollDeductions> GetByHR_DeductionType(int deductionTypeId)
		{
			// Unlike the filters above, this one and GetByHR_EmployeePyroll take no company id, so
			// results are not limited to one company here.
			return this.hR_EmployeePayrollDeductionsRepository.GetByHR_DeductionType(deductionTypeId);
		}
		
		/// <summary>
		/// Gets HR_EmployeePayrollDeductionss by HR_EmployeePyroll.
		/// </summary>
		/// <param name="payrollId">payrollId value.</param>
		/// <returns>HR_EmployeePayrollDeductions collection.</returns>
		public virtual List<HR_EmployeePayrollDeductions> GetByHR_EmployeePyroll(int payrollId)
		{
			return this.hR_EmployeePayrollDeductionsRepository.GetByHR_EmployeePyroll(payrollId);
		}
		
		/// <summary>
		/// Commits changes occured by SqlConmmandsin HR_EmployeePayrollDeductionsRepository.
		/// </summary>
		public virtual void CommitChanges()
		{
			// Insert, Update and Delete in this class all go through this repository field, so
			// this is the one commit point for them.
			this.hR_EmployeePayrollDeductionsRepository.CommitChanges();
		}
		
		#endregion
	}
}
