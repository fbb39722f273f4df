/*
 * Exposes ST_StoreTransactionDetail rows through a repository that each instance creates for
 * itself. It adds lookups by account, activity, branch, company, cost center, analyses, project,
 * item, item unit and store transaction. Insert copies fourteen properties, including Quantity and
 * CostPrice exactly as given, onto a new entity. Update and Delete load the stored row by
 * TransactionDetailId and act on that instance. Several lookups reorder their arguments before
 * calling the repository, and writes take effect only through a later CommitChanges call on the
 * same instance.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    /// Business logic for table(s): ST_StoreTransactionDetail
    /// </summary>
    public abstract class ST_StoreTransactionDetailServiceBase : IST_StoreTransactionDetailService
    {
        /// <summary>
        /// Each instance owns its repository object, and every method here reads only this field.
        /// Being protected, it can be replaced by a subclass before use.
        /// </summary>
        protected IST_StoreTransactionDetailRepository sT_StoreTransactionDetailRepository = new ST_StoreTransactionDetailRepository();

        #region Constructor
        protected ST_StoreTransactionDetailServiceBase()
        {
        }
        #endregion

        #region Common Methods
        /// <summary>
        /// Return all ST_StoreTransactionDetail
        /// </summary>
        /// <returns>List representing the list of ST_StoreTransactionDetail.</returns>
        public virtual List<ST_StoreTransactionDetail> GetAll()
        {
            return sT_StoreTransactionDetailRepository.GetAll();
        }

        /// <summary>
        /// Return ST_StoreTransactionDetail with the specified Id
        /// </summary>
        public virtual ST_StoreTransactionDetail GetById(int transactionDetailId)
        {
            // Returns the repository's result for the id as is, with no check for a missing row.
            return sT_StoreTransactionDetailRepository.GetById( transactionDetailId);
        }

        /// <summary>
        /// Return List<ST_StoreTransactionDetail> that matches the specified condition string.
        /// e.g. "City= 'Alexandria' And LocationID = '1234'"
        /// </summary>
        public virtual List<ST_StoreTransactionDetail> Find(string conditionString)
        {
            // The condition string is passed through unchanged; nothing in this layer inspects it.
            return sT_StoreTransactionDetailRepository.Find(conditionString);
        }


        /// <summary>
        /// Insert a row into ST_StoreTransactionDetail table.
        /// </summary>
        public virtual void Insert(ST_StoreTransactionDetail sT_StoreTransactionDetail)
        {
            // Exactly fourteen properties are copied. Quantity and CostPrice are taken as given,
            // with no calculation or validation here, and any other property on the argument is
            // dropped.
            ST_StoreTransactionDetail tmpsT_StoreTransactionDetail = new ST_StoreTransactionDetail();
            tmpsT_StoreTransactionDetail.TransactionDetailId = sT_StoreTransactionDetail.TransactionDetailId;
            tmpsT_StoreTransactionDetail.AccountId = sT_StoreTransactionDetail.AccountId;
            tmpsT_StoreTransactionDetail.ActivityId = sT_StoreTransactionDetail.ActivityId;
            tmpsT_StoreTransactionDetail.BranchId = sT_StoreTransactionDetail.BranchId;
            tmpsT_StoreTransactionDetail.CompanyId = sT_StoreTransactionDetail.CompanyId;
            tmpsT_StoreTransactionDetail.CostCenterId = sT_StoreTransactionDetail.CostCenterId;
            tmpsT_StoreTransactionDetail.CostPrice = sT_StoreTransactionDetail.CostPrice;
            tmpsT_StoreTransactionDetail.FirstAnalysisId = sT_StoreTransactionDetail.FirstAnalysisId;
            tmpsT_StoreTransactionDetail.ItemId = sT_StoreTransactionDetail.ItemId;
            tmpsT_StoreTransactionDetail.ProjectId = sT_StoreTransactionDetail.ProjectId;
            tmpsT_StoreTransactionDetail.Quantity = sT_StoreTransactionDetail.Quantity;
            tmpsT_StoreTransactionDetail.SecondAnalysisId = sT_StoreTransactionDetail.SecondAnalysisId;
            tmpsT_StoreTransactionDetail.TransactionId = sT_StoreTransactionDetail.TransactionId;
            tmpsT_StoreTransactionDetail.UnitId = sT_StoreTransactionDetail.UnitId;
            sT_StoreTransactionDetailRepository.Insert(tmpsT_StoreTransactionDetail);
        }


        /// <summary>
        /// Update a row into ST_StoreTransactionDetail table.
        /// </summary>
        public virtual void Update(ST_StoreTransactionDetail sT_StoreTransactionDetail)
        {
            // If the lookup returns null, the next assignment throws NullReferenceException and
            // nothing is updated.
            ST_StoreTransactionDetail tmpsT_StoreTransactionDetail = sT_StoreTransactionDetailRepository.GetById(sT_StoreTransactionDetail.TransactionDetailId);
            // Every copied property is overwritten unconditionally, so a default left on the
            // argument, such as 0 for Quantity, replaces the stored value.
            tmpsT_StoreTransactionDetail.TransactionDetailId = sT_StoreTransactionDetail.TransactionDetailId;
            tmpsT_StoreTransactionDetail.AccountId = sT_StoreTransactionDetail.AccountId;
            tmpsT_StoreTransactionDetail.ActivityId = sT_StoreTransactionDetail.ActivityId;
            tmpsT_StoreTransactionDetail.BranchId = sT_StoreTransactionDetail.BranchId;
            tmpsT_StoreTransactionDetail.CompanyId = sT_StoreTransactionDetail.CompanyId;
            tmpsT_StoreTransactionDetail.CostCenterId = sT_StoreTransactionDetail.CostCenterId;
            tmpsT_StoreTransactionDetail.CostPrice = sT_StoreTransactionDetail.CostPrice;
            tmpsT_StoreTransactionDetail.FirstAnalysisId = sT_StoreTransactionDetail.FirstAnalysisId;
            tmpsT_StoreTransactionDetail.ItemId = sT_StoreTransactionDetail.ItemId;
            tmpsT_StoreTransactionDetail.ProjectId = sT_StoreTransactionDetail.ProjectId;
            tmpsT_StoreTransactionDetail.Quantity = sT_StoreTransactionDetail.Quantity;
            tmpsT_StoreTransactionDetail.SecondAnalysisId = sT_StoreTransactionDetail.SecondAnalysisId;
            tmpsT_StoreTransactionDetail.TransactionId = sT_StoreTransactionDetail.TransactionId;
            tmpsT_StoreTransactionDetail.UnitId = sT_StoreTransactionDetail.UnitId;
            sT_StoreTransactionDetailRepository.Update(tmpsT_StoreTransactionDetail);
        }

        /// <summary>
        /// Delete a row into ST_StoreTransactionDetail table.
        /// </summary>
        public virtual void Delete(ST_StoreTransactionDetail sT_StoreTransactionDetail)
        {
            // Only TransactionDetailId is read from the argument. The repository deletes the
            // instance it loaded itself.
            ST_StoreTransactionDetail tmpsT_StoreTransactionDetail = sT_StoreTransactionDetailRepository.GetById(sT_StoreTransactionDetail.TransactionDetailId);
            sT_StoreTransactionDetailRepository.Delete(tmpsT_StoreTransactionDetail);
        }
        #endregion

        /// <summary>
        /// Parameters arrive as (companyId, accountId) and are passed as (accountId, companyId).
        /// The account id is a string, unlike the int ids of the other lookups.
        /// </summary>
        public virtual List<ST_StoreTransactionDetail> GetByAccount(int companyId, string accountId)
        {
            return sT_StoreTransactionDetailRepository.GetByAccount( accountId,  companyId);
        }    
        public virtual List<ST_StoreTransactionDetail> GetByActivity(int companyId, int activityId)
        {
            return sT_StoreTransactionDetailRepository.GetByActivity( activityId,  companyId);
        }    
        public virtual List<ST_StoreTransactionDetail> GetByBranch(int companyId, int branchId)
        {
            return sT_StoreTransactionDetailRepository.GetByBranch( branchId,  companyId);
        }    
        /// <summary>
        /// The only lookup here that filters on company alone. Its single argument is passed
        /// straight through.
        /// </summary>
        public virtual List<ST_StoreTransactionDetail> GetByCompany(int companyId)
        {
            return sT_StoreTransactionDetailRepository.GetByCompany(companyId);
        }    
        /// <summary>
        /// This lookup and the first analysis, project and second analysis ones below, like the
        /// activity and branch ones above, put companyId first here and last in the repository
        /// call. For example, GetByCostCenter(1, 9) calls the repository's GetByCostCenter(9, 1).
        /// </summary>
        public virtual List<ST_StoreTransactionDetail> GetByCostCenter(int companyId, int costCenterId)
        {
            return sT_StoreTransactionDetailRepository.GetByCostCenter( costCenterId,  companyId);
        }    
        public virtual List<ST_StoreTransactionDetail> GetByFirstAnalysis(int companyId, int firstAnalysisId)
        {
            return sT_StoreTransactionDetailRepository.GetByFirstAnalysis( firstAnalysisId,  companyId);
        }    
        public virtual List<ST_StoreTransactionDetail> GetByProject(int companyId, int projectId)
        {
            return sT_StoreTransactionDetailRepository.GetByProject( projectId,  companyId);
        }    
        public virtual List<ST_StoreTransactionDetail> GetBySecondAnalysis(int companyId, int secondAnalysisId)
        {
            return sT_StoreTransactionDetailRepository.GetBySecondAnalysis( secondAnalysisId,  companyId);
        }    
        /// <summary>
        /// Takes itemId first but passes companyId first. For example, GetByST_Item(40, 3) calls
        /// the repository with (3, 40).
        /// </summary>
        public virtual List<ST_StoreTransactionDetail> GetByST_Item(int itemId, int companyId)
        {
            return sT_StoreTransactionDetailRepository.GetByST_Item( companyId,  itemId);
        }    
        /// <summary>
        /// Filters on the item unit id alone, with no company argument.
        /// </summary>
        public virtual List<ST_StoreTransactionDetail> GetByST_ItemUnit(int itemUnitId)
        {
            return sT_StoreTransactionDetailRepository.GetByST_ItemUnit(itemUnitId);
        }    
        /// <summary>
        /// Returns the detail lines of one store transaction by its id. No company filter is
        /// applied.
        /// </summary>
        public virtual List<ST_StoreTransactionDetail> GetByST_StoreTransaction(int transactionId)
        {
            return sT_StoreTransactionDetailRepository.GetByST_StoreTransaction(transactionId);
        }    

        /// <summary>
        /// Call after Insert, Update or Delete on this same instance, since each instance commits
        /// only through its own repository.
        /// </summary>
        public virtual void CommitChanges()
        {
            sT_StoreTransactionDetailRepository.CommitChanges();
        }
    }

    /// <summary>
    /// Provides additional instance members (not generated)
    /// </summary>
    public class ST_StoreTransactionDetailService : ST_StoreTransactionDetailServiceBase
    {
        /// <summary>
        /// Adds nothing to the base class and gives callers a concrete type to construct.
        /// </summary>
        public ST_StoreTransactionDetailService()
        {
        }
    }

}
