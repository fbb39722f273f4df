/*
 * Declares the data-access contract for PU_SupplierNoticeDetail entities, fetched by a single
 * integer id. Details can be listed by each opposite accounting dimension within a company:
 * account, activity, branch, cost center, the two analyses and project. They can also be listed by
 * account type, by purchase invoice, and by supplier notice. The remaining members are the shared
 * condition queries, counts, listing, single and list writes, deletion by condition, and
 * CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IPU_SupplierNoticeDetailRepository
    {


		#region Find

		List<PU_SupplierNoticeDetail> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<PU_SupplierNoticeDetail> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		PU_SupplierNoticeDetail GetById(int supplierNoticeDetailId, params string[] attachedProperties);

		#endregion
		#region GetByAccount

		/// <summary>
		/// The opposite account id is a string, while the other opposite dimensions are ints. In
		/// each of these company-scoped lookups the dimension id comes first and companyId second.
		/// </summary>
		List<PU_SupplierNoticeDetail> GetByAccount(string oppositeAccountId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByAccountType

		/// <summary>
		/// Account type is looked up by its id alone, without a companyId.
		/// </summary>
		List<PU_SupplierNoticeDetail> GetByAccountType(int accountTypeId, params string[] attachedProperties);

		#endregion
		#region GetByActivity

		List<PU_SupplierNoticeDetail> GetByActivity(int oppositeActivityId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByBranch

		List<PU_SupplierNoticeDetail> GetByBranch(int oppositeBranchId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByCostCenter

		List<PU_SupplierNoticeDetail> GetByCostCenter(int oppositeCostCenterId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByFirstAnalysis

		List<PU_SupplierNoticeDetail> GetByFirstAnalysis(int oppositeFirstAnalysisId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByProject

		List<PU_SupplierNoticeDetail> GetByProject(int oppositeProjectId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByPU_PurchaseInvoice

		/// <summary>
		/// purchaseInvoiceId is int?, so null may be passed here, unlike the plain int taken by the
		/// purchase invoice repository's own lookups.
		/// </summary>
		List<PU_SupplierNoticeDetail> GetByPU_PurchaseInvoice(int? purchaseInvoiceId, params string[] attachedProperties);

		#endregion
		#region GetByPU_SupplierNotice

		/// <summary>
		/// Takes a single supplierNoticeId and returns a list, so one id can match many details.
		/// </summary>
		List<PU_SupplierNoticeDetail> GetByPU_SupplierNotice(int supplierNoticeId, params string[] attachedProperties);

		#endregion
		#region GetBySecondAnalysis

		/// <summary>
		/// Has the same shape as GetByFirstAnalysis: the dimension id first, then companyId.
		/// </summary>
		List<PU_SupplierNoticeDetail> GetBySecondAnalysis(int oppositeSecondanalysisId, int companyId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(PU_SupplierNoticeDetail pU_SupplierNoticeDetail, params string[] attachedProperties);

		void Insert(List<PU_SupplierNoticeDetail> pU_SupplierNoticeDetailList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(PU_SupplierNoticeDetail pU_SupplierNoticeDetail, params string[] attachedProperties);

		void Update(List<PU_SupplierNoticeDetail> pU_SupplierNoticeDetailList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(PU_SupplierNoticeDetail pU_SupplierNoticeDetail);

		void Delete(List<PU_SupplierNoticeDetail> pU_SupplierNoticeDetailList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
