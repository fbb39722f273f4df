/*
 * Declares reads, writes and lookups for customers, keyed by company and customer id. Customers
 * can be listed by company, customer-supplier rate or sales area.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface ISA_CustomerService
    {
        List<SA_Customer> GetAll();
        SA_Customer GetById(int companyId, int customerId);
        List<SA_Customer> Find(string conditionString);
        void Insert(SA_Customer sA_Customer);
        void Update(SA_Customer sA_Customer);
        void Delete(SA_Customer sA_Customer);


        List<SA_Customer> GetByCompany(int companyId);
        /// <summary>
        /// The rate filter takes no company argument, while the sales area filter below does.
        /// </summary>
        List<SA_Customer> GetByCustomerSupplierRate(int rateId);
        List<SA_Customer> GetBySA_SalesArea(int companyId, int salesAreaId);



        void CommitChanges();
    }
}
