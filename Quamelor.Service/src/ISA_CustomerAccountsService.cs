/*
 * Declares reads, writes and per-dimension lookups for customer account records, keyed by company
 * and customer. It matches the supplier account interface member for member, with customer in
 * place of supplier.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface ISA_CustomerAccountsService
    {
        List<SA_CustomerAccounts> GetAll();
        SA_CustomerAccounts GetById(int companyId, int customerId);
        List<SA_CustomerAccounts> Find(string conditionString);
        void Insert(SA_CustomerAccounts sA_CustomerAccounts);
        void Update(SA_CustomerAccounts sA_CustomerAccounts);
        void Delete(SA_CustomerAccounts sA_CustomerAccounts);


        /// <summary>
        /// Here accountId is a string, paired with a company.
        /// </summary>
        List<SA_CustomerAccounts> GetByAccount(int companyId, string accountId);
        List<SA_CustomerAccounts> GetByActivity(int companyId, int activityId);
        List<SA_CustomerAccounts> GetByBranch(int companyId, int branchId);
        List<SA_CustomerAccounts> GetByCostCenter(int companyId, int costCenterId);
        List<SA_CustomerAccounts> GetByFirstAnalysis(int companyId, int firstAnalysisId);
        List<SA_CustomerAccounts> GetByProject(int companyId, int projectId);
        /// <summary>
        /// Takes customerId before companyId, the opposite of GetById. Both are int, so swapped
        /// arguments still compile.
        /// </summary>
        List<SA_CustomerAccounts> GetBySA_Customer(int customerId, int companyId);
        List<SA_CustomerAccounts> GetBySecondAnalysis(int companyId, int secondAnalysisId);



        void CommitChanges();
    }
}
