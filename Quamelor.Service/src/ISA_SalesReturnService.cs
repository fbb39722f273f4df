/*
 * Declares reads, writes and lookups for sales returns, each identified by one int. Returns can be
 * listed by company or by sales invoice id.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface ISA_SalesReturnService
    {
        List<SA_SalesReturn> GetAll();
        SA_SalesReturn GetById(int salesReturnId);
        List<SA_SalesReturn> Find(string conditionString);
        void Insert(SA_SalesReturn sA_SalesReturn);
        void Update(SA_SalesReturn sA_SalesReturn);
        void Delete(SA_SalesReturn sA_SalesReturn);


        List<SA_SalesReturn> GetByCompany(int companyId);
        List<SA_SalesReturn> GetBySA_SalesInvoice(int salesInvoiceId);



        void CommitChanges();
    }
}
