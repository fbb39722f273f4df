/*
 * Declares the data-access contract for PU_PurchaseInvoiceDetail entities. They are looked up by a
 * single integer id and can also be listed by purchase invoice, by item within a company, or by
 * item unit. The remaining members cover condition queries and counts, listing, single and list
 * writes, and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IPU_PurchaseInvoiceDetailRepository
    {


		#region Find

		List<PU_PurchaseInvoiceDetail> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<PU_PurchaseInvoiceDetail> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		PU_PurchaseInvoiceDetail GetById(int purchaseInvoiceDetailId, params string[] attachedProperties);

		#endregion
		#region GetByPU_PurchaseInvoice

		List<PU_PurchaseInvoiceDetail> GetByPU_PurchaseInvoice(int purchaseInvoiceId, params string[] attachedProperties);

		#endregion
		#region GetByST_Item

		/// <summary>
		/// Items are scoped by company here, so both companyId and itemId are needed, with company
		/// first.
		/// </summary>
		List<PU_PurchaseInvoiceDetail> GetByST_Item(int companyId, int itemId, params string[] attachedProperties);

		#endregion
		#region GetByST_ItemUnit

		/// <summary>
		/// Unlike the item lookup, the unit lookup takes only unitId and no company argument.
		/// </summary>
		List<PU_PurchaseInvoiceDetail> GetByST_ItemUnit(int unitId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(PU_PurchaseInvoiceDetail pU_PurchaseInvoiceDetail, params string[] attachedProperties);

		/// <summary>
		/// The list overload accepts many details in one call, with a single attachedProperties
		/// array covering the whole call rather than one per entity.
		/// </summary>
		void Insert(List<PU_PurchaseInvoiceDetail> pU_PurchaseInvoiceDetailList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(PU_PurchaseInvoiceDetail pU_PurchaseInvoiceDetail, params string[] attachedProperties);

		void Update(List<PU_PurchaseInvoiceDetail> pU_PurchaseInvoiceDetailList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(PU_PurchaseInvoiceDetail pU_PurchaseInvoiceDetail);

		void Delete(List<PU_PurchaseInvoiceDetail> pU_PurchaseInvoiceDetailList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
