/*
 * Declares reads, writes and lookups for customer balance records, keyed by four ints.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface ISA_CustomerBalanceService
    {
        List<SA_CustomerBalance> GetAll();
        /// <summary>
        /// The key order here is company, currency, customer, fiscal year, whereas supplier
        /// balances put the supplier last. Swapping positions still compiles.
        /// </summary>
        SA_CustomerBalance GetById(int companyId, int currencyId, int customerId, int fiscalYearId);
        List<SA_CustomerBalance> Find(string conditionString);
        void Insert(SA_CustomerBalance sA_CustomerBalance);
        void Update(SA_CustomerBalance sA_CustomerBalance);
        void Delete(SA_CustomerBalance sA_CustomerBalance);


        List<SA_CustomerBalance> GetByCurrency(int currencyId);
        List<SA_CustomerBalance> GetByFiscalYear(int fiscalYearId);
        List<SA_CustomerBalance> GetBySA_Customer(int customerId, int companyId);



        void CommitChanges();
    }
}
