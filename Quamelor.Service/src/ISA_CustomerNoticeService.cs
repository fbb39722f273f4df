/*
 * Declares reads, writes and lookups for customer notices, each identified by one int. Notices can
 * be listed by company, currency, customer or sales delegate.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface ISA_CustomerNoticeService
    {
        List<SA_CustomerNotice> GetAll();
        SA_CustomerNotice GetById(int customerNoticeId);
        List<SA_CustomerNotice> Find(string conditionString);
        void Insert(SA_CustomerNotice sA_CustomerNotice);
        void Update(SA_CustomerNotice sA_CustomerNotice);
        void Delete(SA_CustomerNotice sA_CustomerNotice);


        List<SA_CustomerNotice> GetByCompany(int companyId);
        List<SA_CustomerNotice> GetByCurrency(int currencyId);
        /// <summary>
        /// Takes companyId first, while the customer account, balance, CP and delegate lookups take
        /// customerId first.
        /// </summary>
        List<SA_CustomerNotice> GetBySA_Customer(int companyId, int customerId);
        List<SA_CustomerNotice> GetBySA_SalesDelegate(int salesDelegateId);



        void CommitChanges();
    }
}
