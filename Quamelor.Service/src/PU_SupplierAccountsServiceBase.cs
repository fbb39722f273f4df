/*
 * Serves PU_SupplierAccounts records keyed by the pair CompanyId and SupplierId, forwarding reads
 * and foreign-key lookups to a repository created for each service instance. Insert copies two
 * groups of seven ids into a new entity, one group prefixed Credit and one prefixed GaindDiscount.
 * Update and Delete reload the row by both key parts and act on that instance. Most lookup methods
 * take companyId first but hand it to the repository second. CommitChanges goes to the same
 * repository object that received the writes.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	#region PU_SupplierAccounts
	public abstract class PU_SupplierAccountsServiceBase: IPU_SupplierAccountsService
	{
		/// <summary>
		/// Protected and not readonly, so a subclass may replace it; otherwise each service object
		/// holds its own new PU_SupplierAccountsRepository.
		/// </summary>
		protected IPU_SupplierAccountsRepository pU_SupplierAccountsRepository = new PU_SupplierAccountsRepository();
		#region Select
		 public virtual List < PU_SupplierAccounts > GetAll()
		{
			return pU_SupplierAccountsRepository.GetAll();		
		}
		
		/// <summary>
		/// Both key parts are required, and they are passed to the repository in the same order
		/// they arrive, companyId then supplierId.
		/// </summary>
		public virtual PU_SupplierAccounts GetById(int companyId, int supplierId)
		{
			return pU_SupplierAccountsRepository.GetById(companyId, supplierId);
		}
		#endregion
		
		#region FindBy
		public virtual List < PU_SupplierAccounts > Find(string conditionString)
		{
			return pU_SupplierAccountsRepository.Find(conditionString);
		}
		#endregion
		
		#region Insert
		/// <summary>
		/// The key pair and the fourteen account ids are copied into a new object, so the caller's
		/// instance is never handed to the repository, and unlisted properties stay at their
		/// defaults.
		/// </summary>
		public virtual void Insert(PU_SupplierAccounts pU_SupplierAccounts)
		{
			PU_SupplierAccounts addPU_SupplierAccounts = new PU_SupplierAccounts();
			addPU_SupplierAccounts.CompanyId = pU_SupplierAccounts.CompanyId;
			addPU_SupplierAccounts.SupplierId = pU_SupplierAccounts.SupplierId;
			addPU_SupplierAccounts.CreditAccountId = pU_SupplierAccounts.CreditAccountId;
			addPU_SupplierAccounts.CreditActivityId = pU_SupplierAccounts.CreditActivityId;
			addPU_SupplierAccounts.CreditBranchId = pU_SupplierAccounts.CreditBranchId;
			addPU_SupplierAccounts.CreditCostCenterId = pU_SupplierAccounts.CreditCostCenterId;
			addPU_SupplierAccounts.CreditFirstAnalysisId = pU_SupplierAccounts.CreditFirstAnalysisId;
			addPU_SupplierAccounts.CreditProjectId = pU_SupplierAccounts.CreditProjectId;
			addPU_SupplierAccounts.CreditSecondAnalysisId = pU_SupplierAccounts.CreditSecondAnalysisId;
			// The GaindDiscount group mirrors the Credit group field for field: account, activity,
			// branch, cost center, first analysis, project and second analysis.
			addPU_SupplierAccounts.GaindDiscountAccountId = pU_SupplierAccounts.GaindDiscountAccountId;
			addPU_SupplierAccounts.GaindDiscountActivityId = pU_SupplierAccounts.GaindDiscountActivityId;
			addPU_SupplierAccounts.GaindDiscountBranchId = pU_SupplierAccounts.GaindDiscountBranchId;
			addPU_SupplierAccounts.GaindDiscountCostCenterId = pU_SupplierAccounts.GaindDiscountCostCenterId;
			addPU_SupplierAccounts.GaindDiscountFirstAnalysisId = pU_SupplierAccounts.GaindDiscountFirstAnalysisId;
			addPU_SupplierAccounts.GaindDiscountProjectId = pU_SupplierAccounts.GaindDiscountProjectId;
			addPU_SupplierAccounts.GaindDiscountSecondAnalysisId = pU_SupplierAccounts.GaindDiscountSecondAnalysisId;
			
			pU_SupplierAccountsRepository.Insert(addPU_SupplierAccounts);
		}
		#endregion
		
		#region Update
		public virtual void Update(PU_SupplierAccounts pU_SupplierAccounts)
		{
		
			// The same two values serve as the lookup key and as the values assigned back, so
			// Update cannot change the key pair. All fourteen ids are overwritten, so the argument
			// must carry the full set. If GetById returns null, the first assignment throws
			// NullReferenceException.
			PU_SupplierAccounts updatePU_SupplierAccounts = pU_SupplierAccountsRepository.GetById(pU_SupplierAccounts.CompanyId, pU_SupplierAccounts.SupplierId);
			updatePU_SupplierAccounts.CompanyId = pU_SupplierAccounts.CompanyId;
			updatePU_SupplierAccounts.SupplierId = pU_SupplierAccounts.SupplierId;
			updatePU_SupplierAccounts.CreditAccountId = pU_SupplierAccounts.CreditAccountId;
			updatePU_SupplierAccounts.CreditActivityId = pU_SupplierAccounts.CreditActivityId;
			updatePU_SupplierAccounts.CreditBranchId = pU_SupplierAccounts.CreditBranchId;
			updatePU_SupplierAccounts.CreditCostCenterId = pU_SupplierAccounts.CreditCostCenterId;
			updatePU_SupplierAccounts.CreditFirstAnalysisId = pU_SupplierAccounts.CreditFirstAnalysisId;
			updatePU_SupplierAccounts.CreditProjectId = pU_SupplierAccounts.CreditProjectId;
			updatePU_SupplierAccounts.CreditSecondAnalysisId = pU_SupplierAccounts.CreditSecondAnalysisId;
			updatePU_SupplierAccounts.GaindDiscountAccountId = pU_SupplierAccounts.GaindDiscountAccountId;
			updatePU_SupplierAccounts.GaindDiscountActivityId = pU_SupplierAccounts.GaindDiscountActivityId;
			updatePU_SupplierAccounts.GaindDiscountBranchId = pU_SupplierAccounts.GaindDiscountBranchId;
			updatePU_SupplierAccounts.GaindDiscountCostCenterId = pU_SupplierAccounts.GaindDiscountCostCenterId;
			updatePU_SupplierAccounts.GaindDiscountFirstAnalysisId = pU_SupplierAccounts.GaindDiscountFirstAnalysisId;
			updatePU_SupplierAccounts.GaindDiscountProjectId = pU_SupplierAccounts.GaindDiscountProjectId;
			updatePU_SupplierAccounts.GaindDiscountSecondAnalysisId = pU_SupplierAccounts.GaindDiscountSecondAnalysisId;
			
			pU_SupplierAccountsRepository.Update(updatePU_SupplierAccounts);
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// Only CompanyId and SupplierId are read from the argument; its other fields are ignored.
		/// </summary>
		public virtual void Delete(PU_SupplierAccounts pU_SupplierAccounts)
		{
			PU_SupplierAccounts deletePU_SupplierAccounts = pU_SupplierAccountsRepository.GetById(pU_SupplierAccounts.CompanyId, pU_SupplierAccounts.SupplierId);
			pU_SupplierAccountsRepository.Delete(deletePU_SupplierAccounts);
		}
		#endregion
		
		#region FK_SPU_SupplierAccounts_Account
		/// <summary>
		/// accountId is a string, unlike the int ids of the other lookups. It is passed to the
		/// repository ahead of companyId, the reverse of this method's own order.
		/// </summary>
		public virtual List<PU_SupplierAccounts> GetByAccount(int companyId, string accountId)
		{
			return pU_SupplierAccountsRepository.GetByAccount(accountId, companyId);
		}
		#endregion
		
		#region FK_SPU_SupplierAccounts_Activities
		public virtual List<PU_SupplierAccounts> GetByActivity(int companyId, int activityId)
		{
			return pU_SupplierAccountsRepository.GetByActivity(activityId, companyId);
		}
		#endregion
		
		#region FK_SPU_SupplierAccounts_Branches
		public virtual List<PU_SupplierAccounts> GetByBranch(int companyId, int branchId)
		{
			return pU_SupplierAccountsRepository.GetByBranch(branchId, companyId);
		}
		#endregion
		
		#region FK_SPU_SupplierAccounts_CostCenters
		public virtual List<PU_SupplierAccounts> GetByCostCenter(int companyId, int costCenterId)
		{
			return pU_SupplierAccountsRepository.GetByCostCenter(costCenterId, companyId);
		}
		#endregion
		
		#region FK_SPU_SupplierAccounts_AFirstAnalysis
		public virtual List<PU_SupplierAccounts> GetByFirstAnalysis(int companyId, int firstAnalysisId)
		{
			return pU_SupplierAccountsRepository.GetByFirstAnalysis(firstAnalysisId, companyId);
		}
		#endregion
		
		#region FK_SPU_SupplierAccounts_AProject
		public virtual List<PU_SupplierAccounts> GetByProject(int companyId, int projectId)
		{
			return pU_SupplierAccountsRepository.GetByProject(projectId, companyId);
		}
		#endregion
		
		#region FK_SPU_SupplierAccounts_SPU_Supplier
		/// <summary>
		/// Unlike the other lookups, this one takes supplierId first and passes companyId first to
		/// the repository, again the reverse of its own parameter order.
		/// </summary>
		public virtual List<PU_SupplierAccounts> GetByPU_Supplier(int supplierId, int companyId)
		{
			return pU_SupplierAccountsRepository.GetByPU_Supplier(companyId, supplierId);
		}
		#endregion
		
		#region FK_SPU_SupplierAccounts_AnalysisType
		public virtual List<PU_SupplierAccounts> GetBySecondAnalysis(int companyId, int secondAnalysisId)
		{
			return pU_SupplierAccountsRepository.GetBySecondAnalysis(secondAnalysisId, companyId);
		}
		#endregion
		
		#region CommitChanges
		public virtual void CommitChanges()
		{
			this.pU_SupplierAccountsRepository.CommitChanges();
		}
		#endregion
		
		
	} // end class
	#endregion
}
