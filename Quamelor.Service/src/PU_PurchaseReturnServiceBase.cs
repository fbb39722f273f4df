/*
 * Gives callers create, read, update and delete access to PU_PurchaseReturn records by forwarding
 * each call to one repository object held in a field. Reads pass straight through. Insert builds a
 * fresh entity from the caller's values. Update and Delete first fetch the stored entity by
 * PurchaseReturnId and then act on that instance. No method here calls CommitChanges, so callers
 * invoke it themselves after their writes.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public abstract class PU_PurchaseReturnServiceBase : IPU_PurchaseReturnService
    {
        /// <summary>
        /// Each service instance constructs its own repository when it is created; the field is
        /// protected and typed by its interface, so a subclass can assign another implementation.
        /// </summary>
        protected IPU_PurchaseReturnRepository pU_PurchaseReturnRepository = new PU_PurchaseReturnRepository();


        public virtual List<PU_PurchaseReturn> GetAll()
        {
            return pU_PurchaseReturnRepository.GetAll();
        }

        public virtual PU_PurchaseReturn GetById(int purchaseReturnId)
        {
            return pU_PurchaseReturnRepository.GetById(purchaseReturnId);
        }

        public virtual List<PU_PurchaseReturn> Find(string conditionString)
        {
            return pU_PurchaseReturnRepository.Find(conditionString);
        }

        public virtual void Insert(PU_PurchaseReturn pU_PurchaseReturn)
        {

            // Only the six properties copied below reach the repository, and the caller's object
            // is never handed over.
            PU_PurchaseReturn ObjectToSave = new PU_PurchaseReturn();

            ObjectToSave.PurchaseReturnId = pU_PurchaseReturn.PurchaseReturnId;
            ObjectToSave.CompanyId = pU_PurchaseReturn.CompanyId;
            ObjectToSave.InvoiceDate = pU_PurchaseReturn.InvoiceDate;
            ObjectToSave.InvoiceSerial = pU_PurchaseReturn.InvoiceSerial;
            ObjectToSave.PurchaseInvoiceId = pU_PurchaseReturn.PurchaseInvoiceId;
            ObjectToSave.PurchaseInvoiceSerial = pU_PurchaseReturn.PurchaseInvoiceSerial;
            pU_PurchaseReturnRepository.Insert(ObjectToSave);
        }

        public virtual void Update(PU_PurchaseReturn pU_PurchaseReturn)
        {

            // The stored record is found by PurchaseReturnId and then overwritten. If the lookup
            // returns null, the first assignment throws NullReferenceException.
            PU_PurchaseReturn ObjectToUpdate = pU_PurchaseReturnRepository.GetById(pU_PurchaseReturn.PurchaseReturnId);

            ObjectToUpdate.PurchaseReturnId = pU_PurchaseReturn.PurchaseReturnId;
            ObjectToUpdate.CompanyId = pU_PurchaseReturn.CompanyId;
            ObjectToUpdate.InvoiceDate = pU_PurchaseReturn.InvoiceDate;
            ObjectToUpdate.InvoiceSerial = pU_PurchaseReturn.InvoiceSerial;
            ObjectToUpdate.PurchaseInvoiceId = pU_PurchaseReturn.PurchaseInvoiceId;
            ObjectToUpdate.PurchaseInvoiceSerial = pU_PurchaseReturn.PurchaseInvoiceSerial;
            pU_PurchaseReturnRepository.Update(ObjectToUpdate);
        }

        public virtual void Delete(PU_PurchaseReturn pU_PurchaseReturn)
        {

            // Only PurchaseReturnId is read from the argument; the repository deletes the instance
            // it returned.
            PU_PurchaseReturn ObjectToDelete = pU_PurchaseReturnRepository.GetById(pU_PurchaseReturn.PurchaseReturnId);
            pU_PurchaseReturnRepository.Delete(ObjectToDelete);
        }

        public virtual List<PU_PurchaseReturn> GetByCompany(int companyId)
        {

            return pU_PurchaseReturnRepository.GetByCompany(companyId);
        }

        public virtual List<PU_PurchaseReturn> GetByPU_PurchaseInvoice(int purchaseInvoiceId)
        {

            return pU_PurchaseReturnRepository.GetByPU_PurchaseInvoice(purchaseInvoiceId);
        }

        public virtual void CommitChanges()
        {
            pU_PurchaseReturnRepository.CommitChanges();
        }
    }
}
