/*
 * Declares the data-access contract for first-analysis codes, which belong to a company and may
 * sit under a parent code. Codes are fetched by company plus int id, listed by company or by
 * parent, and written singly, in lists or by condition string, with CommitChanges declared
 * separately.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IFirstAnalysisRepository
    {
        List<FirstAnalysis> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<FirstAnalysis> GetAll(params string[] attachedProperties);
        FirstAnalysis GetById(int companyId, int firstAnalysisId, params string[] attachedProperties);
        List<FirstAnalysis> GetByCompany(int companyId, params string[] attachedProperties);
        /// <summary>
        /// The parent id is int?, so null can be passed. What a null parent matches is left to the
        /// implementation.
        /// </summary>
        List<FirstAnalysis> GetByParentFirstAnalysis(int companyId, int? parentFirstAnalysisId, params string[] attachedProperties);
        void Insert(FirstAnalysis firstAnalysis, params string[] attachedProperties);
        void Insert(List<FirstAnalysis> firstAnalysisList, params string[] attachedProperties);
        void Update(FirstAnalysis firstAnalysis, params string[] attachedProperties);
        void Update(List<FirstAnalysis> firstAnalysisList, params string[] attachedProperties);
        void Delete(FirstAnalysis firstAnalysis);
        void Delete(List<FirstAnalysis> firstAnalysisList);
        void Delete(string conditionString);

        void CommitChanges();
    }
}
