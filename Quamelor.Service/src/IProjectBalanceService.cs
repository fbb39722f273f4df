/*
 * Declares reads, writes and lookups for project balance records, keyed by company, currency,
 * fiscal year and project. This is the same key shape as supplier balances.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IProjectBalanceService
    {
        List<ProjectBalance> GetAll();
        ProjectBalance GetById(int companyId, int currencyId, int fiscalYearId, int projectId);
        List<ProjectBalance> Find(string conditionString);
        void Insert(ProjectBalance projectBalance);
        void Update(ProjectBalance projectBalance);
        void Delete(ProjectBalance projectBalance);


        List<ProjectBalance> GetByCompany(int companyId);
        List<ProjectBalance> GetByCurrency(int currencyId);
        List<ProjectBalance> GetByFiscalYear(int fiscalYearId);
        /// <summary>
        /// Takes projectId before companyId, the reverse of the order in GetById.
        /// </summary>
        List<ProjectBalance> GetByProject(int projectId, int companyId);



        void CommitChanges();
    }
}
