using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	#region PU_SupplierAccounts
	/// <summary>
	/// Service base for supplier account settings, keyed by the pair of CompanyId and SupplierId
	/// rather than by a single id.
	/// </summary>
	public abstract class PU_SupplierAccountsServiceBase: IPU_SupplierAccountsService
	{
		protected IPU_SupplierAccountsRepository pU_SupplierAccountsRepository = new PU_SupplierAccountsRepository();
		#region Select
		 public virtual List < PU_SupplierAccounts > GetAll()
		{
			return pU_SupplierAccountsRepository.GetAll();		
		}
		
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
		/// Copies the key pair and both sets of account fields (Credit and GaindDiscount) onto a
		/// new entity. Each set holds account, activity, branch, cost centre, first analysis,
		/// project and second analysis. A field left out here is silently not stored.
		/// </summary>
		public virtual void Insert(PU_SupplierAccounts pU_SupplierAccounts)
		{
			PU_SupplierAccounts pU_SupplierAccounts_0 = new PU_SupplierAccounts();
			pU_SupplierAccounts_0.CompanyId = pU_SupplierAccounts.CompanyId;
			pU_SupplierAccounts_0.SupplierId = pU_SupplierAccounts.SupplierId;
			pU_SupplierAccounts_0.CreditAccountId = pU_SupplierAccounts.CreditAccountId;
			pU_SupplierAccounts_0.CreditActivityId = pU_SupplierAccounts.CreditActivityId;
			pU_SupplierAccounts_0.CreditBranchId = pU_SupplierAccounts.CreditBranchId;
			pU_SupplierAccounts_0.CreditCostCenterId = pU_SupplierAccounts.CreditCostCenterId;
			pU_SupplierAccounts_0.CreditFirstAnalysisId = pU_SupplierAccounts.CreditFirstAnalysisId;
			pU_SupplierAccounts_0.CreditProjectId = pU_SupplierAccounts.CreditProjectId;
			pU_SupplierAccounts_0.CreditSecondAnalysisId = pU_SupplierAccounts.CreditSecondAnalysisId;
			pU_SupplierAccounts_0.GaindDiscountAccountId = pU_SupplierAccounts.GaindDiscountAccountId;
			pU_SupplierAccounts_0.GaindDiscountActivityId = pU_SupplierAccounts.GaindDiscountActivityId;
			pU_SupplierAccounts_0.GaindDiscountBranchId = pU_SupplierAccounts.GaindDiscountBranchId;
			pU_SupplierAccounts_0.GaindDiscountCostCenterId = pU_SupplierAccounts.GaindDiscountCostCenterId;
			pU_SupplierAccounts_0.GaindDiscountFirstAnalysisId = pU_SupplierAccounts.GaindDiscountFirstAnalysisId;
			pU_SupplierAccounts_0.GaindDiscountProjectId = pU_SupplierAccounts.GaindDiscountProjectId;
			pU_SupplierAccounts_0.GaindDiscountSecondAnalysisId = pU_SupplierAccounts.GaindDiscountSecondAnalysisId;
			
			pU_SupplierAccountsRepository.Insert(pU_SupplierAccounts_0);
		}
		#endregion
		
		#region Update
		/// <summary>
		/// The record is looked up by the incoming CompanyId and SupplierId, so this cannot move
		/// settings to another company or supplier. Reassigning the key fields writes back the same
		/// values.
		/// </summary>
		public virtual void Update(PU_SupplierAccounts pU_SupplierAccounts)
		{
		
			PU_SupplierAccounts pU_SupplierAccounts_1 = pU_SupplierAccountsRepository.GetById(pU_SupplierAccounts.CompanyId, pU_SupplierAccounts.SupplierId);
			pU_SupplierAccounts_1.CompanyId = pU_SupplierAccounts.CompanyId;
			pU_SupplierAccounts_1.SupplierId = pU_SupplierAccounts.SupplierId;
			pU_SupplierAccounts_1.CreditAccountId = pU_SupplierAccounts.CreditAccountId;
			pU_SupplierAccounts_1.CreditActivityId = pU_SupplierAccounts.CreditActivityId;
			pU_SupplierAccounts_1.CreditBranchId = pU_SupplierAccounts.CreditBranchId;
			pU_SupplierAccounts_1.CreditCostCenterId = pU_SupplierAccounts.CreditCostCenterId;
			pU_SupplierAccounts_1.CreditFirstAnalysisId = pU_SupplierAccounts.CreditFirstAnalysisId;
			pU_SupplierAccounts_1.CreditProjectId = pU_SupplierAccounts.CreditProjectId;
			pU_SupplierAccounts_1.CreditSecondAnalysisId = pU_SupplierAccounts.CreditSecondAnalysisId;
			pU_SupplierAccounts_1.GaindDiscountAccountId = pU_SupplierAccounts.GaindDiscountAccountId;
			pU_SupplierAccounts_1.GaindDiscountActivityId = pU_SupplierAccounts.GaindDiscountActivityId;
			pU_SupplierAccounts_1.GaindDiscountBranchId = pU_SupplierAccounts.GaindDiscountBranchId;
			pU_SupplierAccounts_1.GaindDiscountCostCenterId = pU_SupplierAccounts.GaindDiscountCostCenterId;
			pU_SupplierAccounts_1.GaindDiscountFirstAnalysisId = pU_SupplierAccounts.GaindDiscountFirstAnalysisId;
			pU_SupplierAccounts_1.GaindDiscountProjectId = pU_SupplierAccounts.GaindDiscountProjectId;
			pU_SupplierAccounts_1.GaindDiscountSecondAnalysisId = pU_SupplierAccounts.GaindDiscountSecondAnalysisId;
			
			pU_SupplierAccountsRepository.Update(pU_SupplierAccounts_1);
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// Only the key pair is read from the argument before the stored record is reloaded and
		/// deleted.
		/// </summary>
		public virtual void Delete(PU_SupplierAccounts pU_SupplierAccounts)
		{
			PU_SupplierAccounts pU_SupplierAccounts_2 = pU_SupplierAccountsRepository.GetById(pU_SupplierAccounts.CompanyId, pU_SupplierAccounts.SupplierId);
			pU_SupplierAccountsRepository.Delete(pU_SupplierAccounts_2);
		}
		#endregion
		
		#region FK_SPU_SupplierAccounts_Account
		/// <summary>
		/// Account ids are strings, unlike the other related ids. The repository takes accountId
		/// first, so the arguments are swapped on purpose.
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
		/// Parameter order here is supplierId then companyId, the reverse of GetById and the other
		/// lookups. Callers must pass the values in this order.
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
		/// <summary>
		/// Saves every change staged through this service's own repository.
		/// </summary>
		public virtual void CommitChanges()
		{
			this.pU_SupplierAccountsRepository.CommitChanges();
		}
		#endregion
		
		
	} // end class
	#endregion
}
