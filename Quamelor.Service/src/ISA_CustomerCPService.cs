/*
 * Declares reads, writes and a per-customer lookup for customer CP records. These are identified
 * by a single int rather than by company and customer.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface ISA_CustomerCPService
    {
        List<SA_CustomerCP> GetAll();
        SA_CustomerCP GetById(int cPId);
        List<SA_CustomerCP> Find(string conditionString);
        void Insert(SA_CustomerCP sA_CustomerCP);
        void Update(SA_CustomerCP sA_CustomerCP);
        void Delete(SA_CustomerCP sA_CustomerCP);


        List<SA_CustomerCP> GetBySA_Customer(int customerId, int companyId);



        void CommitChanges();
    }
}
