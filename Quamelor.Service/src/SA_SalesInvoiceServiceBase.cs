/*
 * Handles SA_SalesInvoice records through one repository field. Unlike the company-scoped
 * services, each invoice is identified by SalesInvoiceId alone. Insert copies twenty properties
 * into a new entity. Update and Delete fetch the stored invoice by that id and work on the
 * returned instance. Several lookup methods take a company id, which is forwarded in a different
 * position. CommitChanges is never called internally.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public abstract class SA_SalesInvoiceServiceBase : ISA_SalesInvoiceService
    {
        /// <summary>
        /// Constructed per service instance; protected and interface-typed so a subclass can supply
        /// another repository.
        /// </summary>
        protected ISA_SalesInvoiceRepository sA_SalesInvoiceRepository = new SA_SalesInvoiceRepository();


        public virtual List<SA_SalesInvoice> GetAll()
        {
            return sA_SalesInvoiceRepository.GetAll();
        }

        public virtual SA_SalesInvoice GetById(int salesInvoiceId)
        {
            return sA_SalesInvoiceRepository.GetById(salesInvoiceId);
        }

        public virtual List<SA_SalesInvoice> Find(string conditionString)
        {
            return sA_SalesInvoiceRepository.Find(conditionString);
        }

        public virtual void Insert(SA_SalesInvoice sA_SalesInvoice)
        {

            // Monetary fields such as TotalValue, DiscountValue, ExtraCharges, PureValue,
            // LocalTotalValue and PaymentValue are copied as given and not recalculated. For
            // example, TotalValue 100 with DiscountValue 10 is stored with whatever PureValue the
            // caller sent, not 90.
            SA_SalesInvoice ObjectToSave = new SA_SalesInvoice();

            ObjectToSave.SalesInvoiceId = sA_SalesInvoice.SalesInvoiceId;
            ObjectToSave.BankId = sA_SalesInvoice.BankId;
            ObjectToSave.BoxId = sA_SalesInvoice.BoxId;
            ObjectToSave.CompanyId = sA_SalesInvoice.CompanyId;
            ObjectToSave.CurrencyId = sA_SalesInvoice.CurrencyId;
            ObjectToSave.CustomerId = sA_SalesInvoice.CustomerId;
            ObjectToSave.DelegateId = sA_SalesInvoice.DelegateId;
            ObjectToSave.DiscountValue = sA_SalesInvoice.DiscountValue;
            ObjectToSave.DueDate = sA_SalesInvoice.DueDate;
            ObjectToSave.ExtraCharges = sA_SalesInvoice.ExtraCharges;
            ObjectToSave.InvoiceDate = sA_SalesInvoice.InvoiceDate;
            ObjectToSave.InvoiceSerial = sA_SalesInvoice.InvoiceSerial;
            ObjectToSave.InvoiceStatusId = sA_SalesInvoice.InvoiceStatusId;
            ObjectToSave.LocalTotalValue = sA_SalesInvoice.LocalTotalValue;
            ObjectToSave.Notes = sA_SalesInvoice.Notes;
            ObjectToSave.PaymentValue = sA_SalesInvoice.PaymentValue;
            ObjectToSave.PaymenTypeId = sA_SalesInvoice.PaymenTypeId;
            ObjectToSave.PureValue = sA_SalesInvoice.PureValue;
            ObjectToSave.StoreId = sA_SalesInvoice.StoreId;
            ObjectToSave.TotalValue = sA_SalesInvoice.TotalValue;
            sA_SalesInvoiceRepository.Insert(ObjectToSave);
        }

        public virtual void Update(SA_SalesInvoice sA_SalesInvoice)
        {

            // The lookup uses SalesInvoiceId only, so CompanyId, CustomerId and the other
            // reference ids below are all overwritten from the argument. An update can therefore
            // move an invoice to another company or customer. If no invoice matches, the null
            // result throws on the next line.
            SA_SalesInvoice ObjectToUpdate = sA_SalesInvoiceRepository.GetById(sA_SalesInvoice.SalesInvoiceId);

            ObjectToUpdate.SalesInvoiceId = sA_SalesInvoice.SalesInvoiceId;
            ObjectToUpdate.BankId = sA_SalesInvoice.BankId;
            ObjectToUpdate.BoxId = sA_SalesInvoice.BoxId;
            ObjectToUpdate.CompanyId = sA_SalesInvoice.CompanyId;
            ObjectToUpdate.CurrencyId = sA_SalesInvoice.CurrencyId;
            ObjectToUpdate.CustomerId = sA_SalesInvoice.CustomerId;
            ObjectToUpdate.DelegateId = sA_SalesInvoice.DelegateId;
            ObjectToUpdate.DiscountValue = sA_SalesInvoice.DiscountValue;
            ObjectToUpdate.DueDate = sA_SalesInvoice.DueDate;
            ObjectToUpdate.ExtraCharges = sA_SalesInvoice.ExtraCharges;
            ObjectToUpdate.InvoiceDate = sA_SalesInvoice.InvoiceDate;
            ObjectToUpdate.InvoiceSerial = sA_SalesInvoice.InvoiceSerial;
            ObjectToUpdate.InvoiceStatusId = sA_SalesInvoice.InvoiceStatusId;
            ObjectToUpdate.LocalTotalValue = sA_SalesInvoice.LocalTotalValue;
            ObjectToUpdate.Notes = sA_SalesInvoice.Notes;
            ObjectToUpdate.PaymentValue = sA_SalesInvoice.PaymentValue;
            ObjectToUpdate.PaymenTypeId = sA_SalesInvoice.PaymenTypeId;
            ObjectToUpdate.PureValue = sA_SalesInvoice.PureValue;
            ObjectToUpdate.StoreId = sA_SalesInvoice.StoreId;
            ObjectToUpdate.TotalValue = sA_SalesInvoice.TotalValue;
            sA_SalesInvoiceRepository.Update(ObjectToUpdate);
        }

        public virtual void Delete(SA_SalesInvoice sA_SalesInvoice)
        {

            // Only SalesInvoiceId of the argument is read.
            SA_SalesInvoice ObjectToDelete = sA_SalesInvoiceRepository.GetById(sA_SalesInvoice.SalesInvoiceId);
            sA_SalesInvoiceRepository.Delete(ObjectToDelete);
        }

        /// <summary>
        /// This method takes company first, but the repository receives bank first. The same swap
        /// applies to GetByBox, GetBySA_Customer and GetByST_Store below.
        /// </summary>
        public virtual List<SA_SalesInvoice> GetByBank(int companyId, int bankId)
        {

            return sA_SalesInvoiceRepository.GetByBank(bankId, companyId);
        }

        public virtual List<SA_SalesInvoice> GetByBox(int companyId, int boxId)
        {

            return sA_SalesInvoiceRepository.GetByBox(boxId, companyId);
        }

        public virtual List<SA_SalesInvoice> GetByCompany(int companyId)
        {

            return sA_SalesInvoiceRepository.GetByCompany(companyId);
        }

        /// <summary>
        /// This filter and the status, payment-type and delegate filters take no company id, so
        /// they search across all companies.
        /// </summary>
        public virtual List<SA_SalesInvoice> GetByCurrency(int currencyId)
        {

            return sA_SalesInvoiceRepository.GetByCurrency(currencyId);
        }

        public virtual List<SA_SalesInvoice> GetByInvoiceStatus(int invoiceStatusId)
        {

            return sA_SalesInvoiceRepository.GetByInvoiceStatus(invoiceStatusId);
        }

        public virtual List<SA_SalesInvoice> GetByPaymentType(int paymentTypeId)
        {

            return sA_SalesInvoiceRepository.GetByPaymentType(paymentTypeId);
        }

        public virtual List<SA_SalesInvoice> GetBySA_Customer(int companyId, int customerId)
        {

            return sA_SalesInvoiceRepository.GetBySA_Customer(customerId, companyId);
        }

        public virtual List<SA_SalesInvoice> GetBySA_SalesDelegate(int salesDelegateId)
        {

            return sA_SalesInvoiceRepository.GetBySA_SalesDelegate(salesDelegateId);
        }

        public virtual List<SA_SalesInvoice> GetByST_Store(int companyId, int storeId)
        {

            return sA_SalesInvoiceRepository.GetByST_Store(storeId, companyId);
        }

        /// <summary>
        /// Insert, Update and Delete never call this, so callers must do so to commit their writes.
        /// </summary>
        public virtual void CommitChanges()
        {
            sA_SalesInvoiceRepository.CommitChanges();
        }
    }
}
