/*
 * Declares the data-access contract for balances kept per company, currency, first-analysis code
 * and fiscal year. A balance is addressed by all four ids together. Partial lookups return lists
 * by company, by currency, by fiscal year, or by company and analysis code.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IFirstAnalysisBalanceRepository
    {
        List<FirstAnalysisBalance> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<FirstAnalysisBalance> GetAll(params string[] attachedProperties);
        /// <summary>
        /// All four ids are required and none is nullable. For example, company 1, currency 2,
        /// analysis 10 and fiscal year 7 name one balance, and changing only the currency to 3
        /// names a different one.
        /// </summary>
        FirstAnalysisBalance GetById(int companyId, int currencyId, int firstAnalysisId, int fiscalYearId, params string[] attachedProperties);
        List<FirstAnalysisBalance> GetByCompany(int companyId, params string[] attachedProperties);
        /// <summary>
        /// The currency and fiscal-year lookups take no company id, so nothing in their signatures
        /// limits their results to one company.
        /// </summary>
        List<FirstAnalysisBalance> GetByCurrency(int currencyId, params string[] attachedProperties);
        /// <summary>
        /// An analysis code is scoped by company here, matching the company-plus-id key of
        /// IFirstAnalysisRepository.GetById.
        /// </summary>
        List<FirstAnalysisBalance> GetByFirstAnalysis(int companyId, int firstAnalysisId, params string[] attachedProperties);
        List<FirstAnalysisBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties);
        void Insert(FirstAnalysisBalance firstAnalysisBalance, params string[] attachedProperties);
        void Insert(List<FirstAnalysisBalance> firstAnalysisBalanceList, params string[] attachedProperties);
        void Update(FirstAnalysisBalance firstAnalysisBalance, params string[] attachedProperties);
        void Update(List<FirstAnalysisBalance> firstAnalysisBalanceList, params string[] attachedProperties);
        void Delete(FirstAnalysisBalance firstAnalysisBalance);
        void Delete(List<FirstAnalysisBalance> firstAnalysisBalanceList);
        void Delete(string conditionString);

        void CommitChanges();
    }
}
