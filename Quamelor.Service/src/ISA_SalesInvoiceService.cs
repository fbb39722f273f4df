/*
 * Declares reads, writes and lookups for sales invoices, each identified by one int. Lookups on
 * company-scoped records take companyId as the first argument, and the rest take a single id.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface ISA_SalesInvoiceService
    {
        List<SA_SalesInvoice> GetAll();
        SA_SalesInvoice GetById(int salesInvoiceId);
        List<SA_SalesInvoice> Find(string conditionString);
        void Insert(SA_SalesInvoice sA_SalesInvoice);
        void Update(SA_SalesInvoice sA_SalesInvoice);
        void Delete(SA_SalesInvoice sA_SalesInvoice);


        List<SA_SalesInvoice> GetByBank(int companyId, int bankId);
        List<SA_SalesInvoice> GetByBox(int companyId, int boxId);
        List<SA_SalesInvoice> GetByCompany(int companyId);
        List<SA_SalesInvoice> GetByCurrency(int currencyId);
        List<SA_SalesInvoice> GetByInvoiceStatus(int invoiceStatusId);
        List<SA_SalesInvoice> GetByPaymentType(int paymentTypeId);
        /// <summary>
        /// Here companyId comes first, unlike the customer account and balance lookups.
        /// </summary>
        List<SA_SalesInvoice> GetBySA_Customer(int companyId, int customerId);
        List<SA_SalesInvoice> GetBySA_SalesDelegate(int salesDelegateId);
        List<SA_SalesInvoice> GetByST_Store(int companyId, int storeId);



        /// <summary>
        /// Separate from the write methods. The interface does not say when writes take effect.
        /// </summary>
        void CommitChanges();
    }
}
