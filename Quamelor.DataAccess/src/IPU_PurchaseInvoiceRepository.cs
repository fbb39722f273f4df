/*
 * Declares the data-access contract for PU_PurchaseInvoice entities, fetched by a single integer
 * id or listed by one of many related keys. Some lookups pair the foreign key with a companyId and
 * some take the key alone. The bank and box ids are nullable. Writes come in single and list
 * forms, deletion can also go by condition, and CommitChanges is declared on its own.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IPU_PurchaseInvoiceRepository
    {


		#region Find

		List<PU_PurchaseInvoice> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<PU_PurchaseInvoice> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		PU_PurchaseInvoice GetById(int purchaseInvoiceId, params string[] attachedProperties);

		#endregion
		#region GetByBank

		/// <summary>
		/// bankId is int?, so callers may pass null; companyId still follows as a plain int, and
		/// the same holds for the box lookup below.
		/// </summary>
		List<PU_PurchaseInvoice> GetByBank(int? bankId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByBox

		List<PU_PurchaseInvoice> GetByBox(int? boxId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByCompany

		List<PU_PurchaseInvoice> GetByCompany(int companyId, params string[] attachedProperties);

		#endregion
		#region GetByCurrency

		List<PU_PurchaseInvoice> GetByCurrency(int currencyId, params string[] attachedProperties);

		#endregion
		#region GetByInvoiceStatus

		/// <summary>
		/// The currency, invoice status, payment type and delegate lookups each take a single id
		/// with no companyId.
		/// </summary>
		List<PU_PurchaseInvoice> GetByInvoiceStatus(int invoiceStatusId, params string[] attachedProperties);

		#endregion
		#region GetByPaymentType

		List<PU_PurchaseInvoice> GetByPaymentType(int paymentTypeId, params string[] attachedProperties);

		#endregion
		#region GetByPU_PurchaseDelegate

		List<PU_PurchaseInvoice> GetByPU_PurchaseDelegate(int delegateId, params string[] attachedProperties);

		#endregion
		#region GetByParentPU_PurchaseInvoice

		/// <summary>
		/// Takes a purchaseInvoiceId yet returns a list of the same entity type, so this lookup
		/// relates invoices to other invoices.
		/// </summary>
		List<PU_PurchaseInvoice> GetByParentPU_PurchaseInvoice(int purchaseInvoiceId, params string[] attachedProperties);

		#endregion
		#region GetByPU_Supplier

		/// <summary>
		/// The supplier and store lookups take the foreign key first and companyId second, the
		/// reverse of some other repositories. Both are int, so a swap compiles unnoticed.
		/// </summary>
		List<PU_PurchaseInvoice> GetByPU_Supplier(int supplierId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByST_Store

		List<PU_PurchaseInvoice> GetByST_Store(int storeId, int companyId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(PU_PurchaseInvoice pU_PurchaseInvoice, params string[] attachedProperties);

		void Insert(List<PU_PurchaseInvoice> pU_PurchaseInvoiceList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(PU_PurchaseInvoice pU_PurchaseInvoice, params string[] attachedProperties);

		void Update(List<PU_PurchaseInvoice> pU_PurchaseInvoiceList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(PU_PurchaseInvoice pU_PurchaseInvoice);

		void Delete(List<PU_PurchaseInvoice> pU_PurchaseInvoiceList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
