/*
 * Creates, reads, updates and deletes ST_Store records keyed by company and store id through a
 * single repository field. Insert copies seven properties into a fresh entity. Update and Delete
 * first fetch the stored store by both keys and then work on that instance. Callers commit through
 * CommitChanges themselves.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public abstract class ST_StoreServiceBase : IST_StoreService
    {
        /// <summary>
        /// Each service instance creates its own repository; the field is protected so a subclass
        /// can assign another one.
        /// </summary>
        protected IST_StoreRepository sT_StoreRepository = new ST_StoreRepository();


        public virtual List<ST_Store> GetAll()
        {
            return sT_StoreRepository.GetAll();
        }

        public virtual ST_Store GetById(int companyId, int storeId)
        {
            return sT_StoreRepository.GetById(companyId, storeId);
        }

        public virtual List<ST_Store> Find(string conditionString)
        {
            return sT_StoreRepository.Find(conditionString);
        }

        public virtual void Insert(ST_Store sT_Store)
        {

            ST_Store ObjectToSave = new ST_Store();

            ObjectToSave.CompanyId = sT_Store.CompanyId;
            ObjectToSave.StoreId = sT_Store.StoreId;
            ObjectToSave.Address = sT_Store.Address;
            ObjectToSave.Notes = sT_Store.Notes;
            ObjectToSave.Phone = sT_Store.Phone;
            ObjectToSave.StoreNameAr = sT_Store.StoreNameAr;
            ObjectToSave.StoreNameEn = sT_Store.StoreNameEn;
            sT_StoreRepository.Insert(ObjectToSave);
        }

        public virtual void Update(ST_Store sT_Store)
        {

            // The two key fields only locate the record, so Update really changes Address, Notes,
            // Phone and the two names, each replaced with the caller's value even if it is null. A
            // missing store yields null and the next line throws.
            ST_Store ObjectToUpdate = sT_StoreRepository.GetById(sT_Store.CompanyId, sT_Store.StoreId);

            ObjectToUpdate.CompanyId = sT_Store.CompanyId;
            ObjectToUpdate.StoreId = sT_Store.StoreId;
            ObjectToUpdate.Address = sT_Store.Address;
            ObjectToUpdate.Notes = sT_Store.Notes;
            ObjectToUpdate.Phone = sT_Store.Phone;
            ObjectToUpdate.StoreNameAr = sT_Store.StoreNameAr;
            ObjectToUpdate.StoreNameEn = sT_Store.StoreNameEn;
            sT_StoreRepository.Update(ObjectToUpdate);
        }

        public virtual void Delete(ST_Store sT_Store)
        {

            // Only CompanyId and StoreId of the argument are used to pick the record to remove.
            ST_Store ObjectToDelete = sT_StoreRepository.GetById(sT_Store.CompanyId, sT_Store.StoreId);
            sT_StoreRepository.Delete(ObjectToDelete);
        }

        public virtual List<ST_Store> GetByCompany(int companyId)
        {

            return sT_StoreRepository.GetByCompany(companyId);
        }

        public virtual void CommitChanges()
        {
            // Not called by Insert, Update or Delete, so callers invoke it after their writes.
            sT_StoreRepository.CommitChanges();
        }
    }
}
