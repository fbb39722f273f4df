/*
 * Declares the repository contract for SecondAnalysis records. It covers reads by a free-form
 * condition string, by company, by a two-part key or by parent, plus single and list forms of
 * insert, update and delete. Commit is a separate call. Every method except FindCount, the three
 * Delete overloads and CommitChanges takes a params list of attached property names.
 */
using System;
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface ISecondAnalysisRepository
    {
        List<SecondAnalysis> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<SecondAnalysis> GetAll(params string[] attachedProperties);
        /// <summary>
        /// A single record is addressed by the pair of company id and second-analysis id, so both
        /// must be supplied.
        /// </summary>
        SecondAnalysis GetById(Int32 companyId, Int32 secondAnalysisId, params string[] attachedProperties);
        List<SecondAnalysis> GetByCompany(Int32 companyId, params string[] attachedProperties);
        /// <summary>
        /// The parent id is nullable, so callers may pass null here as well as a concrete id,
        /// always paired with a company id.
        /// </summary>
        List<SecondAnalysis> GetByParentSecondAnalysis(Int32 companyId, Int32? parentSecondAnalysisId, params string[] attachedProperties);
        void Insert(SecondAnalysis secondAnalysis, params string[] attachedProperties);
        void Insert(List<SecondAnalysis> secondAnalysisList, params string[] attachedProperties);
        void Update(SecondAnalysis secondAnalysis, params string[] attachedProperties);
        void Update(List<SecondAnalysis> secondAnalysisList, params string[] attachedProperties);
        void Delete(SecondAnalysis secondAnalysis);
        void Delete(List<SecondAnalysis> secondAnalysisList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
