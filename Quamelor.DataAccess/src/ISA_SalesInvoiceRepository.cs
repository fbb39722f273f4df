/*
 * Declares the storage contract for SA_SalesInvoice records, fetched by salesInvoiceId or as lists
 * filtered on one related key. Bank, box, customer and store filters pair their key with
 * companyId. Currency, invoice status, payment type and delegate filters take their key alone.
 * Writes are single or list overloads, a condition-string Delete and CommitChanges.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface ISA_SalesInvoiceRepository
	{
		List<SA_SalesInvoice> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<SA_SalesInvoice> GetAll(params string[] attachedProperties);
		SA_SalesInvoice GetById(int salesInvoiceId, params string[] attachedProperties);
		/// <summary>
		/// bankId here and boxId in GetByBox are plain ints, whereas IReceiptRepository takes
		/// nullable bank and box ids, so null cannot be passed to this interface.
		/// </summary>
		List<SA_SalesInvoice> GetByBank(int bankId, int companyId, params string[] attachedProperties);
		List<SA_SalesInvoice> GetByBox(int boxId, int companyId, params string[] attachedProperties);
		List<SA_SalesInvoice> GetByCompany(int companyId, params string[] attachedProperties);
		List<SA_SalesInvoice> GetByCurrency(int currencyId, params string[] attachedProperties);
		List<SA_SalesInvoice> GetByInvoiceStatus(int invoiceStatusId, params string[] attachedProperties);
		List<SA_SalesInvoice> GetByPaymentType(int paymenTypeId, params string[] attachedProperties);
		/// <summary>
		/// customerId comes before companyId.
		/// </summary>
		List<SA_SalesInvoice> GetBySA_Customer(int customerId, int companyId, params string[] attachedProperties);
		List<SA_SalesInvoice> GetBySA_SalesDelegate(int delegateId, params string[] attachedProperties);
		List<SA_SalesInvoice> GetByST_Store(int storeId, int companyId, params string[] attachedProperties);
		void Insert(SA_SalesInvoice sA_SalesInvoice, params string[] attachedProperties);
		void Insert(List<SA_SalesInvoice> sA_SalesInvoiceList, params string[] attachedProperties);
		void Update(SA_SalesInvoice sA_SalesInvoice, params string[] attachedProperties);
		void Update(List<SA_SalesInvoice> sA_SalesInvoiceList, params string[] attachedProperties);
		void Delete(SA_SalesInvoice sA_SalesInvoice);
		void Delete(List<SA_SalesInvoice> sA_SalesInvoiceList);
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
