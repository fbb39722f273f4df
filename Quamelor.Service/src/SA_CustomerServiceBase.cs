/*
 * Provides create, read, update and delete operations for SA_Customer records keyed by company and
 * customer id, all delegated to one repository field. Insert copies the caller's nineteen
 * properties into a fresh entity. Update looks up the stored customer by its two keys and
 * overwrites every property with the caller's values. Delete removes whatever that same lookup
 * returns. Callers commit separately through CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public abstract class SA_CustomerServiceBase : ISA_CustomerService
    {
        /// <summary>
        /// Each service instance builds its own repository; the field is protected so a subclass
        /// can replace it.
        /// </summary>
        protected ISA_CustomerRepository sA_CustomerRepository = new SA_CustomerRepository();


        public virtual List<SA_Customer> GetAll()
        {
            return sA_CustomerRepository.GetAll();
        }

        public virtual SA_Customer GetById(int companyId, int customerId)
        {
            return sA_CustomerRepository.GetById(companyId, customerId);
        }

        public virtual List<SA_Customer> Find(string conditionString)
        {
            return sA_CustomerRepository.Find(conditionString);
        }

        public virtual void Insert(SA_Customer sA_Customer)
        {

            // Only the properties assigned below are passed on; the caller's object itself is not
            // inserted.
            SA_Customer ObjectToSave = new SA_Customer();

            ObjectToSave.CompanyId = sA_Customer.CompanyId;
            ObjectToSave.CustomerId = sA_Customer.CustomerId;
            ObjectToSave.Address = sA_Customer.Address;
            ObjectToSave.BalanceLimit = sA_Customer.BalanceLimit;
            ObjectToSave.City = sA_Customer.City;
            ObjectToSave.Country = sA_Customer.Country;
            ObjectToSave.CustomerNameAr = sA_Customer.CustomerNameAr;
            ObjectToSave.CustomerNameEn = sA_Customer.CustomerNameEn;
            ObjectToSave.CustomerRateId = sA_Customer.CustomerRateId;
            ObjectToSave.EMail = sA_Customer.EMail;
            ObjectToSave.IsActive = sA_Customer.IsActive;
            ObjectToSave.MonthlyTargetSales = sA_Customer.MonthlyTargetSales;
            ObjectToSave.Notes = sA_Customer.Notes;
            ObjectToSave.PaymentDiscount = sA_Customer.PaymentDiscount;
            ObjectToSave.Phone = sA_Customer.Phone;
            ObjectToSave.PostBox = sA_Customer.PostBox;
            ObjectToSave.PostCode = sA_Customer.PostCode;
            ObjectToSave.SalesAreaId = sA_Customer.SalesAreaId;
            ObjectToSave.WebSite = sA_Customer.WebSite;
            sA_CustomerRepository.Insert(ObjectToSave);
        }

        public virtual void Update(SA_Customer sA_Customer)
        {

            // After the lookup by company and customer id, the two key assignments rewrite equal
            // values. The remaining seventeen fields are all replaced, so callers must send the
            // complete record: a null Notes or Phone in the argument overwrites the stored value.
            // A null lookup result throws on the next line.
            SA_Customer ObjectToUpdate = sA_CustomerRepository.GetById(sA_Customer.CompanyId, sA_Customer.CustomerId);

            ObjectToUpdate.CompanyId = sA_Customer.CompanyId;
            ObjectToUpdate.CustomerId = sA_Customer.CustomerId;
            ObjectToUpdate.Address = sA_Customer.Address;
            ObjectToUpdate.BalanceLimit = sA_Customer.BalanceLimit;
            ObjectToUpdate.City = sA_Customer.City;
            ObjectToUpdate.Country = sA_Customer.Country;
            ObjectToUpdate.CustomerNameAr = sA_Customer.CustomerNameAr;
            ObjectToUpdate.CustomerNameEn = sA_Customer.CustomerNameEn;
            ObjectToUpdate.CustomerRateId = sA_Customer.CustomerRateId;
            ObjectToUpdate.EMail = sA_Customer.EMail;
            ObjectToUpdate.IsActive = sA_Customer.IsActive;
            ObjectToUpdate.MonthlyTargetSales = sA_Customer.MonthlyTargetSales;
            ObjectToUpdate.Notes = sA_Customer.Notes;
            ObjectToUpdate.PaymentDiscount = sA_Customer.PaymentDiscount;
            ObjectToUpdate.Phone = sA_Customer.Phone;
            ObjectToUpdate.PostBox = sA_Customer.PostBox;
            ObjectToUpdate.PostCode = sA_Customer.PostCode;
            ObjectToUpdate.SalesAreaId = sA_Customer.SalesAreaId;
            ObjectToUpdate.WebSite = sA_Customer.WebSite;
            sA_CustomerRepository.Update(ObjectToUpdate);
        }

        public virtual void Delete(SA_Customer sA_Customer)
        {

            // Only CompanyId and CustomerId of the argument are used.
            SA_Customer ObjectToDelete = sA_CustomerRepository.GetById(sA_Customer.CompanyId, sA_Customer.CustomerId);
            sA_CustomerRepository.Delete(ObjectToDelete);
        }

        public virtual List<SA_Customer> GetByCompany(int companyId)
        {

            return sA_CustomerRepository.GetByCompany(companyId);
        }

        /// <summary>
        /// This filter is not restricted to one company, so the results can include customers from
        /// every company.
        /// </summary>
        public virtual List<SA_Customer> GetByCustomerSupplierRate(int rateId)
        {

            return sA_CustomerRepository.GetByCustomerSupplierRate(rateId);
        }

        /// <summary>
        /// The repository expects the sales area before the company, so the two parameters are
        /// passed in swapped order.
        /// </summary>
        public virtual List<SA_Customer> GetBySA_SalesArea(int companyId, int salesAreaId)
        {

            return sA_CustomerRepository.GetBySA_SalesArea(salesAreaId, companyId);
        }

        /// <summary>
        /// No write method calls this itself; callers invoke it once their changes are made.
        /// </summary>
        public virtual void CommitChanges()
        {
            sA_CustomerRepository.CommitChanges();
        }
    }
}
