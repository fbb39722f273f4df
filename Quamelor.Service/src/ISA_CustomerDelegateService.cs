/*
 * Declares reads, writes and lookups for customer delegate records, keyed by company, customer and
 * delegate. They can be listed by customer or by sales delegate.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface ISA_CustomerDelegateService
    {
        List<SA_CustomerDelegate> GetAll();
        SA_CustomerDelegate GetById(int companyId, int customerId, int delegateId);
        List<SA_CustomerDelegate> Find(string conditionString);
        void Insert(SA_CustomerDelegate sA_CustomerDelegate);
        void Update(SA_CustomerDelegate sA_CustomerDelegate);
        void Delete(SA_CustomerDelegate sA_CustomerDelegate);


        List<SA_CustomerDelegate> GetBySA_Customer(int customerId, int companyId);
        /// <summary>
        /// Filters by sales delegate id alone, without a company.
        /// </summary>
        List<SA_CustomerDelegate> GetBySA_SalesDelegate(int salesDelegateId);



        void CommitChanges();
    }
}
