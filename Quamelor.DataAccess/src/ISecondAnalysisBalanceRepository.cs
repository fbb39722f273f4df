/*
 * Declares the data-access contract for SecondAnalysisBalance records. A single balance is
 * addressed by a four-part key, and lists can be read by company, currency, fiscal year, or
 * company plus second analysis. Single and list write overloads sit beside condition-string
 * queries, counts and CommitChanges.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface ISecondAnalysisBalanceRepository
    {
        List<Quamelor.Entities.SecondAnalysisBalance> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.SecondAnalysisBalance> GetAll(params string[] attachedProperties);
        /// <summary>
        /// The key has four ints in the order company, currency, fiscal year, second analysis.
        /// Because all are int, a misordered call compiles without warning.
        /// </summary>
        Quamelor.Entities.SecondAnalysisBalance GetById(int companyId, int currencyId, int fiscalYearId, int secondAnalysisId, params string[] attachedProperties);
        List<Quamelor.Entities.SecondAnalysisBalance> GetByCompany(int companyId, params string[] attachedProperties);
        /// <summary>
        /// Currency id alone, with no company id in the signature.
        /// </summary>
        List<Quamelor.Entities.SecondAnalysisBalance> GetByCurrency(int currencyId, params string[] attachedProperties);
        /// <summary>
        /// Fiscal year id alone, with no company id in the signature.
        /// </summary>
        List<Quamelor.Entities.SecondAnalysisBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties);
        /// <summary>
        /// Company comes first and second analysis second, the same relative order as in GetById.
        /// The detail repositories' GetBySecondAnalysis takes these two the other way round.
        /// </summary>
        List<Quamelor.Entities.SecondAnalysisBalance> GetBySecondAnalysis(int companyId, int secondAnalysisId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.SecondAnalysisBalance secondAnalysisBalance, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.SecondAnalysisBalance> secondAnalysisBalanceList, params string[] attachedProperties);
        void Update(Quamelor.Entities.SecondAnalysisBalance secondAnalysisBalance, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.SecondAnalysisBalance> secondAnalysisBalanceList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.SecondAnalysisBalance secondAnalysisBalance);
        void Delete(List<Quamelor.Entities.SecondAnalysisBalance> secondAnalysisBalanceList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
