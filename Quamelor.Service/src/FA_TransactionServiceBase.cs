/*
 * Service layer for fixed asset transactions that forwards every call to a repository it creates
 * for itself. Reads and lookups pass straight through. Insert copies the caller's fields onto a
 * new entity. Update and Delete reload the stored transaction by its id before handing it to the
 * repository. The filtered lookups take the filter id before the company id and reverse that order
 * for the repository. Only GetByCurrency carries no company id. Committing is a separate
 * CommitChanges call that none of the write methods makes.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
    /// <summary>
    /// Abstract, with every member virtual, so a subclass can override individual operations.
    /// </summary>
    public abstract class FA_TransactionServiceBase : IFA_TransactionService
    {
        /// <summary>
        /// Created with each service instance; protected and not readonly, so a subclass can assign
        /// another IFA_TransactionRepository implementation.
        /// </summary>
        protected IFA_TransactionRepository fA_TransactionRepository = new FA_TransactionRepository();


        public virtual List<FA_Transaction> GetAll()
        {
            return fA_TransactionRepository.GetAll();
        }

        /// <summary>
        /// A transaction is identified by TransactionId alone, and Update and Delete reload the
        /// stored entity by that id.
        /// </summary>
        public virtual FA_Transaction GetById(int transactionId)
        {
            return fA_TransactionRepository.GetById(transactionId);
        }

        public virtual List<FA_Transaction> Find(string conditionString)
        {
            return fA_TransactionRepository.Find(conditionString);
        }

        public virtual void Insert(FA_Transaction fA_Transaction)
        {
            // Copies the sixteen properties listed below onto a new instance, so the repository
            // gets a separate object from the caller's; properties not listed keep the new
            // instance's defaults.
            FA_Transaction entity = new FA_Transaction();
            entity.TransactionId = fA_Transaction.TransactionId;
            entity.CompanyId = fA_Transaction.CompanyId;
            entity.CurrencyId = fA_Transaction.CurrencyId;
            entity.FixedAssetId = fA_Transaction.FixedAssetId;
            entity.IsAdd = fA_Transaction.IsAdd;
            // LastUpdated is taken from the caller as given; nothing here sets it to the current
            // time.
            entity.LastUpdated = fA_Transaction.LastUpdated;
            entity.TransactionAccountId = fA_Transaction.TransactionAccountId;
            entity.TransactionActivityId = fA_Transaction.TransactionActivityId;
            entity.TransactionBranchId = fA_Transaction.TransactionBranchId;
            entity.TransactionCostCenterId = fA_Transaction.TransactionCostCenterId;
            entity.TransactionDate = fA_Transaction.TransactionDate;
            entity.TransactionDescription = fA_Transaction.TransactionDescription;
            entity.TransactionFirstAnalysisId = fA_Transaction.TransactionFirstAnalysisId;
            entity.TransactionProjectId = fA_Transaction.TransactionProjectId;
            entity.TransactionSecondAnalysisId = fA_Transaction.TransactionSecondAnalysisId;
            entity.TransactionValue = fA_Transaction.TransactionValue;

            fA_TransactionRepository.Insert(entity);
        }

        public virtual void Update(FA_Transaction fA_Transaction)
        {
            // Loads the stored transaction by the argument's id and overwrites its fields; if the
            // lookup yields null, the first assignment throws NullReferenceException.
            FA_Transaction entity = fA_TransactionRepository.GetById(fA_Transaction.TransactionId);
            // Rewritten with the same id just used for the lookup.
            entity.TransactionId = fA_Transaction.TransactionId;
            entity.CompanyId = fA_Transaction.CompanyId;
            entity.CurrencyId = fA_Transaction.CurrencyId;
            entity.FixedAssetId = fA_Transaction.FixedAssetId;
            entity.IsAdd = fA_Transaction.IsAdd;
            // As in Insert, LastUpdated is copied from the caller, not stamped here.
            entity.LastUpdated = fA_Transaction.LastUpdated;
            entity.TransactionAccountId = fA_Transaction.TransactionAccountId;
            entity.TransactionActivityId = fA_Transaction.TransactionActivityId;
            entity.TransactionBranchId = fA_Transaction.TransactionBranchId;
            entity.TransactionCostCenterId = fA_Transaction.TransactionCostCenterId;
            entity.TransactionDate = fA_Transaction.TransactionDate;
            entity.TransactionDescription = fA_Transaction.TransactionDescription;
            entity.TransactionFirstAnalysisId = fA_Transaction.TransactionFirstAnalysisId;
            entity.TransactionProjectId = fA_Transaction.TransactionProjectId;
            entity.TransactionSecondAnalysisId = fA_Transaction.TransactionSecondAnalysisId;
            entity.TransactionValue = fA_Transaction.TransactionValue;

            fA_TransactionRepository.Update(entity);
        }

        public virtual void Delete(FA_Transaction fA_Transaction)
        {
            // Only TransactionId is read from the argument; the repository deletes the entity
            // loaded here.
            FA_Transaction entity = fA_TransactionRepository.GetById(fA_Transaction.TransactionId);
            fA_TransactionRepository.Delete(entity);
        }

        /// <summary>
        /// Account id is a string and goes to the repository after the company, as the ids of the
        /// int lookups below do too.
        /// </summary>
        public virtual List<FA_Transaction> GetByAccount(string accountId, int companyId)
        {
            return fA_TransactionRepository.GetByAccount(companyId, accountId);
        }

        public virtual List<FA_Transaction> GetByActivity(int activityId, int companyId)
        {
            // Swapped for the repository as in the other lookups; for example GetByActivity(7, 2)
            // calls the repository's GetByActivity(2, 7).
            return fA_TransactionRepository.GetByActivity(companyId, activityId);
        }

        public virtual List<FA_Transaction> GetByBranch(int branchId, int companyId)
        {
            return fA_TransactionRepository.GetByBranch(companyId, branchId);
        }

        /// <summary>
        /// Single argument, so no reordering.
        /// </summary>
        public virtual List<FA_Transaction> GetByCompany(int companyId)
        {
            return fA_TransactionRepository.GetByCompany(companyId);
        }

        public virtual List<FA_Transaction> GetByCostCenter(int costCenterId, int companyId)
        {
            return fA_TransactionRepository.GetByCostCenter(companyId, costCenterId);
        }

        /// <summary>
        /// The only lookup here without a company id: the currency id is the sole value passed to
        /// the repository.
        /// </summary>
        public virtual List<FA_Transaction> GetByCurrency(int currencyId)
        {
            return fA_TransactionRepository.GetByCurrency(currencyId);
        }

        public virtual List<FA_Transaction> GetByFA_FixedAsset(string fixedAssetId, int companyId)
        {
            return fA_TransactionRepository.GetByFA_FixedAsset(companyId, fixedAssetId);
        }

        public virtual List<FA_Transaction> GetByFirstAnalysis(int firstAnalysisId, int companyId)
        {
            return fA_TransactionRepository.GetByFirstAnalysis(companyId, firstAnalysisId);
        }

        public virtual List<FA_Transaction> GetByProject(int projectId, int companyId)
        {
            return fA_TransactionRepository.GetByProject(companyId, projectId);
        }

        public virtual List<FA_Transaction> GetBySecondAnalysis(int secondAnalysisId, int companyId)
        {
            // Follows the same id-then-company order as its neighbours and swaps for the
            // repository.
            return fA_TransactionRepository.GetBySecondAnalysis(companyId, secondAnalysisId);
        }

        /// <summary>
        /// Insert, Update and Delete never call this; the caller decides when to commit.
        /// </summary>
        public virtual void CommitChanges()
        {
            fA_TransactionRepository.CommitChanges();
        }
    }
}
