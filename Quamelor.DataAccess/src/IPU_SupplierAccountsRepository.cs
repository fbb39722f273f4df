/*
 * Declares the data-access contract for PU_SupplierAccounts entities, keyed by company id and
 * supplier id together. Besides the shared query, count, listing, write and CommitChanges members,
 * it lists records by supplier and by each credit dimension within a company. The credit
 * dimensions are account, activity, branch, cost center, the two analyses, and project.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IPU_SupplierAccountsRepository
    {


		#region Find

		List<PU_SupplierAccounts> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<PU_SupplierAccounts> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		/// <summary>
		/// This is a composite key with companyId first and supplierId second. Both are int, so
		/// swapped arguments still compile.
		/// </summary>
		PU_SupplierAccounts GetById(int companyId, int supplierId, params string[] attachedProperties);

		#endregion
		#region GetByAccount

		/// <summary>
		/// The credit account id is a string while the other credit dimensions are int. Here
		/// companyId comes second, after the dimension id.
		/// </summary>
		List<PU_SupplierAccounts> GetByAccount(string creditAccountId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByActivity

		List<PU_SupplierAccounts> GetByActivity(int creditActivityId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByBranch

		List<PU_SupplierAccounts> GetByBranch(int creditBranchId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByCostCenter

		List<PU_SupplierAccounts> GetByCostCenter(int creditCostCenterId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByFirstAnalysis

		List<PU_SupplierAccounts> GetByFirstAnalysis(int creditFirstAnalysisId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByProject

		List<PU_SupplierAccounts> GetByProject(int creditProjectId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByPU_Supplier

		/// <summary>
		/// Matches the GetById key order, companyId then supplierId, but returns a list rather than
		/// one entity.
		/// </summary>
		List<PU_SupplierAccounts> GetByPU_Supplier(int companyId, int supplierId, params string[] attachedProperties);

		#endregion
		#region GetBySecondAnalysis

		/// <summary>
		/// Has the same shape as GetByFirstAnalysis: the dimension id first, then companyId.
		/// </summary>
		List<PU_SupplierAccounts> GetBySecondAnalysis(int creditSecondAnalysisId, int companyId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(PU_SupplierAccounts pU_SupplierAccounts, params string[] attachedProperties);

		void Insert(List<PU_SupplierAccounts> pU_SupplierAccountsList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(PU_SupplierAccounts pU_SupplierAccounts, params string[] attachedProperties);

		void Update(List<PU_SupplierAccounts> pU_SupplierAccountsList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(PU_SupplierAccounts pU_SupplierAccounts);

		void Delete(List<PU_SupplierAccounts> pU_SupplierAccountsList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
