/*
 * Maintains second-analysis records keyed by company id plus second-analysis id, each with Arabic
 * and English names, main and used flags, a parent id and a level. Each call goes to a repository
 * created by the base class. Insert copies the caller's values onto a new entity, and Update and
 * Delete reload the stored record by both key parts and act on that loaded object. The write
 * methods do not call CommitChanges, so callers follow them with it.
 */
using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public class SecondAnalysisService : SecondAnalysisServiceBase
    {
    }
    /// <summary>
    /// The protected field and virtual members let a subclass override any step; the concrete class
    /// above overrides none.
    /// </summary>
    public abstract class SecondAnalysisServiceBase : ISecondAnalysisService
    {
        protected ISecondAnalysisRepository secondAnalysisRepository = new SecondAnalysisRepository();

        public virtual List<SecondAnalysis> GetAll()
        {
            return secondAnalysisRepository.GetAll();
        }
        /// <summary>
        /// Company id comes first, matching the repository's order.
        /// </summary>
        public virtual SecondAnalysis GetById(int companyId, int secondAnalysisId)
        {
            return secondAnalysisRepository.GetById(companyId, secondAnalysisId);
        }
        public virtual List<SecondAnalysis> Find(string conditionString)
        {
            return secondAnalysisRepository.Find(conditionString);
        }
        /// <summary>
        /// Eight properties are copied, including the parent link and level, with no check that the
        /// parent exists or that the level fits it.
        /// </summary>
        public virtual void Insert(SecondAnalysis secondAnalysis)
        {
            SecondAnalysis newEntity = new SecondAnalysis();
            newEntity.CompanyId = secondAnalysis.CompanyId;
            newEntity.SecondAnalysisId = secondAnalysis.SecondAnalysisId;
            newEntity.ArabicName = secondAnalysis.ArabicName;
            newEntity.EnglishName = secondAnalysis.EnglishName;
            newEntity.IsMain = secondAnalysis.IsMain;
            newEntity.IsUsed = secondAnalysis.IsUsed;
            newEntity.ParentSecondAnalysisId = secondAnalysis.ParentSecondAnalysisId;
            newEntity.SecondAnalysisLevel = secondAnalysis.SecondAnalysisLevel;
            secondAnalysisRepository.Insert(newEntity);
        }
        public virtual void Update(SecondAnalysis secondAnalysis)
        {
            // If no record matches both key parts and the repository returns null, the first
            // assignment throws before Update is reached.
            SecondAnalysis toBeUpdated = secondAnalysisRepository.GetById(secondAnalysis.CompanyId, secondAnalysis.SecondAnalysisId);
            toBeUpdated.CompanyId = secondAnalysis.CompanyId;
            toBeUpdated.SecondAnalysisId = secondAnalysis.SecondAnalysisId;
            toBeUpdated.ArabicName = secondAnalysis.ArabicName;
            toBeUpdated.EnglishName = secondAnalysis.EnglishName;
            toBeUpdated.IsMain = secondAnalysis.IsMain;
            toBeUpdated.IsUsed = secondAnalysis.IsUsed;
            toBeUpdated.ParentSecondAnalysisId = secondAnalysis.ParentSecondAnalysisId;
            toBeUpdated.SecondAnalysisLevel = secondAnalysis.SecondAnalysisLevel;
            secondAnalysisRepository.Update(toBeUpdated);
        }
        public virtual void Delete(SecondAnalysis secondAnalysis)
        {
            // Only CompanyId and SecondAnalysisId are read from the argument.
            SecondAnalysis secondAnalysisToDelete = secondAnalysisRepository.GetById(secondAnalysis.CompanyId, secondAnalysis.SecondAnalysisId);
            secondAnalysisRepository.Delete(secondAnalysisToDelete);
        }
        public virtual List<SecondAnalysis> GetByCompany(Int32 companyId)
        {
            return secondAnalysisRepository.GetByCompany(companyId);
        }
        /// <summary>
        /// Arguments are swapped on the way down: (9, 1) reaches the repository as (1, 9), company
        /// first.
        /// </summary>
        public virtual List<SecondAnalysis> GetByParentSecondAnalysis(int secondAnalysisId, Int32 companyId)
        {
            return secondAnalysisRepository.GetByParentSecondAnalysis(companyId, secondAnalysisId);
        }
        public virtual void CommitChanges()
        {
            secondAnalysisRepository.CommitChanges();
        }
    }
}
