/*
 * Manages SA_CustomerDelegate records, each keyed by company, customer and delegate and carrying
 * Notes, by forwarding to a single repository field. Insert copies the caller's values into a new
 * entity. Update and Delete fetch the stored record by all three keys and then act on it. Nothing
 * here commits; callers run CommitChanges afterward.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public abstract class SA_CustomerDelegateServiceBase : ISA_CustomerDelegateService
    {
        /// <summary>
        /// Constructed per service instance and protected, so subclasses can swap the repository.
        /// </summary>
        protected ISA_CustomerDelegateRepository sA_CustomerDelegateRepository = new SA_CustomerDelegateRepository();


        public virtual List<SA_CustomerDelegate> GetAll()
        {
            return sA_CustomerDelegateRepository.GetAll();
        }

        public virtual SA_CustomerDelegate GetById(int companyId, int customerId, int delegateId)
        {
            return sA_CustomerDelegateRepository.GetById(companyId, customerId, delegateId);
        }

        public virtual List<SA_CustomerDelegate> Find(string conditionString)
        {
            return sA_CustomerDelegateRepository.Find(conditionString);
        }

        public virtual void Insert(SA_CustomerDelegate sA_CustomerDelegate)
        {

            SA_CustomerDelegate ObjectToSave = new SA_CustomerDelegate();

            ObjectToSave.CompanyId = sA_CustomerDelegate.CompanyId;
            ObjectToSave.CustomerId = sA_CustomerDelegate.CustomerId;
            ObjectToSave.DelegateId = sA_CustomerDelegate.DelegateId;
            ObjectToSave.Notes = sA_CustomerDelegate.Notes;
            sA_CustomerDelegateRepository.Insert(ObjectToSave);
        }

        public virtual void Update(SA_CustomerDelegate sA_CustomerDelegate)
        {

            // Because all three key fields are used for the lookup, assigning them again changes
            // nothing, and Notes is the only value Update can actually alter. A missing record
            // gives null, and the next line then throws NullReferenceException.
            SA_CustomerDelegate ObjectToUpdate = sA_CustomerDelegateRepository.GetById(sA_CustomerDelegate.CompanyId, sA_CustomerDelegate.CustomerId, sA_CustomerDelegate.DelegateId);

            ObjectToUpdate.CompanyId = sA_CustomerDelegate.CompanyId;
            ObjectToUpdate.CustomerId = sA_CustomerDelegate.CustomerId;
            ObjectToUpdate.DelegateId = sA_CustomerDelegate.DelegateId;
            ObjectToUpdate.Notes = sA_CustomerDelegate.Notes;
            sA_CustomerDelegateRepository.Update(ObjectToUpdate);
        }

        public virtual void Delete(SA_CustomerDelegate sA_CustomerDelegate)
        {

            // Deletes the instance returned by the three-part lookup; Notes on the argument is not
            // consulted.
            SA_CustomerDelegate ObjectToDelete = sA_CustomerDelegateRepository.GetById(sA_CustomerDelegate.CompanyId, sA_CustomerDelegate.CustomerId, sA_CustomerDelegate.DelegateId);
            sA_CustomerDelegateRepository.Delete(ObjectToDelete);
        }

        /// <summary>
        /// The parameters arrive as customer then company, but the repository receives company then
        /// customer.
        /// </summary>
        public virtual List<SA_CustomerDelegate> GetBySA_Customer(int customerId, int companyId)
        {

            return sA_CustomerDelegateRepository.GetBySA_Customer(companyId, customerId);
        }

        public virtual List<SA_CustomerDelegate> GetBySA_SalesDelegate(int salesDelegateId)
        {

            return sA_CustomerDelegateRepository.GetBySA_SalesDelegate(salesDelegateId);
        }

        /// <summary>
        /// Writes above never call this, so it must be invoked explicitly to commit repository
        /// work.
        /// </summary>
        public virtual void CommitChanges()
        {
            sA_CustomerDelegateRepository.CommitChanges();
        }
    }
}
