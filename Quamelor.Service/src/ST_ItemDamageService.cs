/*
 * Serves item damage records, each tied to a company and a store and carrying an invoice date and
 * serial, by passing calls to a repository that the class creates itself. Lists come by company,
 * or by store within a company; single records come by ItemDamageId. Insert copies six properties
 * into a new entity, while Update and Delete reload the stored record by id first. CommitChanges
 * is a separate forwarding call.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public abstract class ST_ItemDamageServiceBase : IST_ItemDamageService
    {
        /// <summary>
        /// Each service instance gets its own repository; the field is protected so a subclass can
        /// swap it.
        /// </summary>
        protected IST_ItemDamageRepository sT_ItemDamageRepository = new ST_ItemDamageRepository();
        
        #region IST_ItemDamageService Members

        public virtual List<ST_ItemDamage> GetAll()
        {
            return sT_ItemDamageRepository.GetAll(new string[0]);
        }

        public virtual ST_ItemDamage GetById(int itemDamageId)
        {
            return sT_ItemDamageRepository.GetById(itemDamageId, new string[0]);
        }

        public virtual List<ST_ItemDamage> Find(string conditionString)
        {
            return sT_ItemDamageRepository.Find(conditionString, new string[0]);
        }

        public virtual void Insert(ST_ItemDamage sT_ItemDamage)
        {
            // InvoiceSerial and InvoiceDate are copied from the caller as given; nothing here
            // generates or checks them.
            var newST_ItemDamage = new ST_ItemDamage();
            newST_ItemDamage.ItemDamageId = sT_ItemDamage.ItemDamageId;
            newST_ItemDamage.CompanyId = sT_ItemDamage.CompanyId;
            newST_ItemDamage.InvoiceDate = sT_ItemDamage.InvoiceDate;
            newST_ItemDamage.InvoiceSerial = sT_ItemDamage.InvoiceSerial;
            newST_ItemDamage.Notes = sT_ItemDamage.Notes;
            newST_ItemDamage.StoreId = sT_ItemDamage.StoreId;

            
            sT_ItemDamageRepository.Insert(newST_ItemDamage, new string[0]);
            

        }

        public virtual void Update(ST_ItemDamage sT_ItemDamage)
        {
            // The lookup is keyed by ItemDamageId alone. StoreId and CompanyId are overwritten
            // like any other property, so an update can move a record to another store or company.
            // If the lookup yields null, the next assignment throws.
            var newST_ItemDamage = sT_ItemDamageRepository.GetById(sT_ItemDamage.ItemDamageId, new string[0]);
            newST_ItemDamage.ItemDamageId = sT_ItemDamage.ItemDamageId;
            newST_ItemDamage.CompanyId = sT_ItemDamage.CompanyId;
            newST_ItemDamage.InvoiceDate = sT_ItemDamage.InvoiceDate;
            newST_ItemDamage.InvoiceSerial = sT_ItemDamage.InvoiceSerial;
            newST_ItemDamage.Notes = sT_ItemDamage.Notes;
            newST_ItemDamage.StoreId = sT_ItemDamage.StoreId;


           sT_ItemDamageRepository.Update(newST_ItemDamage, new string[0]);
            

        }

        public virtual void Delete(ST_ItemDamage sT_ItemDamage)
        {
            // Only ItemDamageId is read from the argument; the loaded record is what gets deleted.
            var oldST_ItemDamage = sT_ItemDamageRepository.GetById(sT_ItemDamage.ItemDamageId, new string[0]);
            sT_ItemDamageRepository.Delete(oldST_ItemDamage);
        }

        public virtual List<ST_ItemDamage> GetByCompany(int companyId)
        {
            // Unlike the store lookup below, this takes only the company id.
            return sT_ItemDamageRepository.GetByCompany(companyId, new string[0]);
        }

        /// <summary>
        /// Company comes before store here; the repository call takes the store first.
        /// </summary>
        public virtual List<ST_ItemDamage> GetByST_Store(int companyId, int storeId)
        {
            return sT_ItemDamageRepository.GetByST_Store(storeId, companyId, new string[0]);
        }

        public virtual void CommitChanges()
        {
            // None of the write methods above call this themselves.
            sT_ItemDamageRepository.CommitChanges();
        }
        #endregion
    }

    public class ST_ItemDamageService : ST_ItemDamageServiceBase
    {
    }
}
