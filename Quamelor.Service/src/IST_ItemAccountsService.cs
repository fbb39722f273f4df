/*
 * Declares reads, writes and per-dimension lookups for item account records, keyed by company and
 * item. It has the same dimension lookups as the customer and supplier account interfaces.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IST_ItemAccountsService
    {
        List<ST_ItemAccounts> GetAll();
        ST_ItemAccounts GetById(int companyId, int itemId);
        List<ST_ItemAccounts> Find(string conditionString);
        void Insert(ST_ItemAccounts sT_ItemAccounts);
        void Update(ST_ItemAccounts sT_ItemAccounts);
        void Delete(ST_ItemAccounts sT_ItemAccounts);


        /// <summary>
        /// Here accountId is a string, paired with a company.
        /// </summary>
        List<ST_ItemAccounts> GetByAccount(int companyId, string accountId);
        List<ST_ItemAccounts> GetByActivity(int companyId, int activityId);
        List<ST_ItemAccounts> GetByBranch(int companyId, int branchId);
        List<ST_ItemAccounts> GetByCostCenter(int companyId, int costCenterId);
        List<ST_ItemAccounts> GetByFirstAnalysis(int companyId, int firstAnalysisId);
        List<ST_ItemAccounts> GetByProject(int companyId, int projectId);
        List<ST_ItemAccounts> GetBySecondAnalysis(int companyId, int secondAnalysisId);
        /// <summary>
        /// Takes itemId before companyId, the reverse of GetById. Both are int, so a swap compiles
        /// unnoticed.
        /// </summary>
        List<ST_ItemAccounts> GetByST_Item(int itemId, int companyId);



        void CommitChanges();
    }
}
