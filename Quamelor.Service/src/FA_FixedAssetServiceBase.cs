/*
 * Wraps a fixed asset repository behind the service interface, forwarding reads and lookups and
 * shaping writes before passing them on. Insert builds a new entity from copied fields, while
 * Update and Delete first reload the stored asset by company and asset id and then give that
 * reloaded object to the repository. Every method shares the one repository held in the protected
 * field. That is why CommitChanges must be called on the same instance that made the writes. Every
 * member is virtual, so a derived service can replace any step.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	/// <summary>
	/// Service over fixed assets, keyed by company and fixed asset id together, passing each call
	/// to its own repository instance.
	/// </summary>
	public abstract class FA_FixedAssetServiceBase : IFA_FixedAssetService
	{
	#region Fields
	
		 /// <summary>
		 /// Created once per service instance and used by every method below; being protected and
		 /// not readonly, a derived class can replace it, and all calls then go to the replacement.
		 /// </summary>
		 protected IFA_FixedAssetRepository fA_FixedAssetRepository = new FA_FixedAssetRepository();
		 
		#endregion
		
		#region Constructors

		#endregion

		#region Methods

						/// <summary>
						/// No company id is passed here, so any filtering is left to the
						/// repository.
						/// </summary>
						public virtual List<FA_FixedAsset> GetAll()
		{
							return fA_FixedAssetRepository.GetAll();		
		}
		
		/// <summary>
		/// The key pair is forwarded in the order the repository takes it, company first, so no
		/// reordering happens here, unlike the lookups further down.
		/// </summary>
		public virtual FA_FixedAsset GetById(int companyId, string fixedAssetId)
		{
							return fA_FixedAssetRepository.GetById(companyId, fixedAssetId);		
		}

		/// <summary>
		/// The condition string reaches the repository unchanged, with no parsing or checking in
		/// this layer.
		/// </summary>
		public virtual List<FA_FixedAsset> Find(string conditionString)
		{
			return fA_FixedAssetRepository.Find(conditionString);
		}
			
		/// <summary>
		/// Builds a new entity from the listed fields only; a field left out here is lost on
		/// insert. The row is stored only after CommitChanges.
		/// </summary>
		public virtual void Insert(FA_FixedAsset fA_FixedAsset)
		{
			// A fresh object is built so the caller's instance is not the one handed to the
			// repository.
			FA_FixedAsset toBeInserted = new FA_FixedAsset();
			// Both key parts are copied first; together they identify the new row.
			toBeInserted.CompanyId = fA_FixedAsset.CompanyId;
			toBeInserted.FixedAssetId = fA_FixedAsset.FixedAssetId;
			toBeInserted.arFixedAssetName = fA_FixedAsset.arFixedAssetName;
			// Created and LastUpdated are taken from the caller as given; no timestamp is set in
			// this method.
			toBeInserted.Created = fA_FixedAsset.Created;
			toBeInserted.DepreciationAccountId = fA_FixedAsset.DepreciationAccountId;
			toBeInserted.DepreciationActivityId = fA_FixedAsset.DepreciationActivityId;
			toBeInserted.DepreciationBranchId = fA_FixedAsset.DepreciationBranchId;
			toBeInserted.DepreciationCostCenterId = fA_FixedAsset.DepreciationCostCenterId;
			toBeInserted.DepreciationFirstAnalysisId = fA_FixedAsset.DepreciationFirstAnalysisId;
			toBeInserted.DepreciationProjectId = fA_FixedAsset.DepreciationProjectId;
			toBeInserted.DepreciationSecondAnalysisId = fA_FixedAsset.DepreciationSecondAnalysisId;
			// DepreciationValue is stored as given; no depreciation amount is worked out here.
			toBeInserted.DepreciationValue = fA_FixedAsset.DepreciationValue;
			toBeInserted.enFixedAssetName = fA_FixedAsset.enFixedAssetName;
			toBeInserted.ExpenseAccountId = fA_FixedAsset.ExpenseAccountId;
			toBeInserted.ExpenseActivityId = fA_FixedAsset.ExpenseActivityId;
			toBeInserted.ExpenseBranchId = fA_FixedAsset.ExpenseBranchId;
			toBeInserted.ExpenseCostCenterId = fA_FixedAsset.ExpenseCostCenterId;
			toBeInserted.ExpenseFirstAnalysisId = fA_FixedAsset.ExpenseFirstAnalysisId;
			toBeInserted.ExpenseProjectId = fA_FixedAsset.ExpenseProjectId;
			toBeInserted.ExpenseSecondAnalysisId = fA_FixedAsset.ExpenseSecondAnalysisId;
			toBeInserted.FixedAssetDescription = fA_FixedAsset.FixedAssetDescription;
			toBeInserted.FixedAssetLevel = fA_FixedAsset.FixedAssetLevel;
			toBeInserted.IsMain = fA_FixedAsset.IsMain;
			toBeInserted.IsUsed = fA_FixedAsset.IsUsed;
			toBeInserted.LastUpdated = fA_FixedAsset.LastUpdated;
			// ParentFixedAssetId is copied as given; nothing here checks that the parent asset
			// exists.
			toBeInserted.ParentFixedAssetId = fA_FixedAsset.ParentFixedAssetId;
			fA_FixedAssetRepository.Insert(toBeInserted);		
		}
		
		/// <summary>
		/// Reloads the stored asset by company and asset id and overwrites every listed field,
		/// including Created and ParentFixedAssetId, with the caller's values.
		/// </summary>
		public virtual void Update(FA_FixedAsset fA_FixedAsset)
		{
			// The lookup uses the caller's own CompanyId and FixedAssetId, so the two key
			// assignments below write back the values the row was found by and cannot move it to
			// another key.
			FA_FixedAsset toBeUpdated = fA_FixedAssetRepository.GetById(fA_FixedAsset.CompanyId, fA_FixedAsset.FixedAssetId );
			toBeUpdated.CompanyId = fA_FixedAsset.CompanyId;
			toBeUpdated.FixedAssetId = fA_FixedAsset.FixedAssetId;
			toBeUpdated.arFixedAssetName = fA_FixedAsset.arFixedAssetName;
			toBeUpdated.Created = fA_FixedAsset.Created;
			toBeUpdated.DepreciationAccountId = fA_FixedAsset.DepreciationAccountId;
			toBeUpdated.DepreciationActivityId = fA_FixedAsset.DepreciationActivityId;
			toBeUpdated.DepreciationBranchId = fA_FixedAsset.DepreciationBranchId;
			toBeUpdated.DepreciationCostCenterId = fA_FixedAsset.DepreciationCostCenterId;
			toBeUpdated.DepreciationFirstAnalysisId = fA_FixedAsset.DepreciationFirstAnalysisId;
			toBeUpdated.DepreciationProjectId = fA_FixedAsset.DepreciationProjectId;
			toBeUpdated.DepreciationSecondAnalysisId = fA_FixedAsset.DepreciationSecondAnalysisId;
			toBeUpdated.DepreciationValue = fA_FixedAsset.DepreciationValue;
			toBeUpdated.enFixedAssetName = fA_FixedAsset.enFixedAssetName;
			toBeUpdated.ExpenseAccountId = fA_FixedAsset.ExpenseAccountId;
			toBeUpdated.ExpenseActivityId = fA_FixedAsset.ExpenseActivityId;
			toBeUpdated.ExpenseBranchId = fA_FixedAsset.ExpenseBranchId;
			toBeUpdated.ExpenseCostCenterId = fA_FixedAsset.ExpenseCostCenterId;
			toBeUpdated.ExpenseFirstAnalysisId = fA_FixedAsset.ExpenseFirstAnalysisId;
			toBeUpdated.ExpenseProjectId = fA_FixedAsset.ExpenseProjectId;
			toBeUpdated.ExpenseSecondAnalysisId = fA_FixedAsset.ExpenseSecondAnalysisId;
			toBeUpdated.FixedAssetDescription = fA_FixedAsset.FixedAssetDescription;
			toBeUpdated.FixedAssetLevel = fA_FixedAsset.FixedAssetLevel;
			toBeUpdated.IsMain = fA_FixedAsset.IsMain;
			toBeUpdated.IsUsed = fA_FixedAsset.IsUsed;
			toBeUpdated.LastUpdated = fA_FixedAsset.LastUpdated;
			toBeUpdated.ParentFixedAssetId = fA_FixedAsset.ParentFixedAssetId;
			// The reloaded and overwritten object, not the caller's, is passed to the repository.
			fA_FixedAssetRepository.Update(toBeUpdated);
		}
		
		/// <summary>
		/// Deletes the stored row matching the argument's key, not the argument itself.
		/// </summary>
		public virtual void Delete(FA_FixedAsset fA_FixedAsset)
		{
						// Only CompanyId and FixedAssetId of the argument are read; its other
						// fields can hold anything.
						FA_FixedAsset toBeDeleted = fA_FixedAssetRepository.GetById(fA_FixedAsset.CompanyId, fA_FixedAsset.FixedAssetId );
						fA_FixedAssetRepository.Delete(toBeDeleted);					
		}
		
		/// <summary>
		/// Unlike the employee service, parameters here come as lookup id first, then company id.
		/// This call swaps them to company first, as do the other lookups.
		/// </summary>
		public virtual List<FA_FixedAsset> GetByAccount(string accountId, int companyId)
		{
							return  fA_FixedAssetRepository.GetByAccount(companyId, accountId);		
		}
		
		/// <summary>
		/// Lookup id comes first and company id second, as in GetByAccount; for example
		/// GetByActivity(7, 1) calls the repository with (1, 7).
		/// </summary>
		public virtual List<FA_FixedAsset> GetByActivity(int activityId, int companyId)
		{
							return  fA_FixedAssetRepository.GetByActivity(companyId, activityId);		
		}
		
		public virtual List<FA_FixedAsset> GetByBranch(int branchId, int companyId)
		{
							return  fA_FixedAssetRepository.GetByBranch(companyId, branchId);		
		}
		
		/// <summary>
		/// The single-argument lookup in this class, so there is no order to swap.
		/// </summary>
		public virtual List<FA_FixedAsset> GetByCompany(int companyId)
		{
							return  fA_FixedAssetRepository.GetByCompany(companyId);		
		}
		
		/// <summary>
		/// Same reversal: GetByCostCenter(4, 2) reaches the repository as (2, 4).
		/// </summary>
		public virtual List<FA_FixedAsset> GetByCostCenter(int costCenterId, int companyId)
		{
							return  fA_FixedAssetRepository.GetByCostCenter(companyId, costCenterId);		
		}
		
		/// <summary>
		/// The repository is called with company id first.
		/// </summary>
		public virtual List<FA_FixedAsset> GetByParentFA_FixedAsset(string fixedAssetId, int companyId)
		{
							return  fA_FixedAssetRepository.GetByParentFA_FixedAsset(companyId, fixedAssetId);		
		}
		
		/// <summary>
		/// firstAnalysisId is the first parameter here but the second argument to the repository.
		/// </summary>
		public virtual List<FA_FixedAsset> GetByFirstAnalysis(int firstAnalysisId, int companyId)
		{
							return  fA_FixedAssetRepository.GetByFirstAnalysis(companyId, firstAnalysisId);		
		}
		
		public virtual List<FA_FixedAsset> GetByProject(int projectId, int companyId)
		{
							return  fA_FixedAssetRepository.GetByProject(companyId, projectId);		
		}
		
		/// <summary>
		/// As with the other company-scoped lookups, secondAnalysisId and companyId swap places on
		/// the way to the repository.
		/// </summary>
		public virtual List<FA_FixedAsset> GetBySecondAnalysis(int secondAnalysisId, int companyId)
		{
							return  fA_FixedAssetRepository.GetBySecondAnalysis(companyId, secondAnalysisId);		
		}
		
		/// <summary>
		/// Calls the same repository instance that Insert, Update and Delete used, so it must be
		/// called on this service after those writes.
		/// </summary>
		public virtual void CommitChanges()
		{
							fA_FixedAssetRepository.CommitChanges();
		}
		
		#endregion
	}
}
