/*
 * Exposes ST_ItemAccounts rows, which are keyed by the pair of company and item, through a
 * repository that each instance creates for itself. Each row carries an account and six analysis
 * dimensions for four uses: direct cost, purchase expenses, sales revenue and stock. Insert copies
 * all thirty properties onto a new entity, while Update and Delete load the stored row by
 * CompanyId and ItemId and work on that loaded instance. Lookup methods pass their arguments to
 * the repository in an order different from their own, so mind the parameter order when calling
 * either layer. Writes are committed only when the caller later calls CommitChanges on the same
 * instance.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    /// Business logic for table(s): ST_ItemAccounts
    /// </summary>
    public abstract class ST_ItemAccountsServiceBase : IST_ItemAccountsService
    {
        /// <summary>
        /// The only data access path in this class. It is protected and set at construction, so a
        /// subclass can replace it with another IST_ItemAccountsRepository before use.
        /// </summary>
        protected IST_ItemAccountsRepository sT_ItemAccountsRepository = new ST_ItemAccountsRepository();

        #region Constructor
        protected ST_ItemAccountsServiceBase()
        {
        }
        #endregion

        #region Common Methods
        /// <summary>
        /// Return all ST_ItemAccounts
        /// </summary>
        /// <returns>List representing the list of ST_ItemAccounts.</returns>
        public virtual List<ST_ItemAccounts> GetAll()
        {
            return sT_ItemAccountsRepository.GetAll();
        }

        /// <summary>
        /// Return ST_ItemAccounts with the specified Id
        /// </summary>
        public virtual ST_ItemAccounts GetById(int companyId, int itemId)
        {
            // Rows have a two-part key, passed to the repository in the same order. For example,
            // GetById(3, 40) asks for item 40 under company 3. No check for a missing row is made
            // here.
            return sT_ItemAccountsRepository.GetById(companyId, itemId);
        }

        /// <summary>
        /// Return List<ST_ItemAccounts> that matches the specified condition string.
        /// e.g. "City= 'Alexandria' And LocationID = '1234'"
        /// </summary>
        public virtual List<ST_ItemAccounts> Find(string conditionString)
        {
            // The condition string is passed to the repository verbatim, with no parsing or
            // checking in this layer.
            return sT_ItemAccountsRepository.Find(conditionString);
        }


        /// <summary>
        /// Insert a row into ST_ItemAccounts table.
        /// </summary>
        public virtual void Insert(ST_ItemAccounts sT_ItemAccounts)
        {
            // Copies the two key fields and then seven ids for each of four groups (direct cost,
            // purchase expenses, sales revenue, stock). Those ids are account, activity, branch,
            // cost center, first analysis, project and second analysis, giving thirty properties
            // in all. Nothing else on the argument reaches the repository.
            ST_ItemAccounts tmpsT_ItemAccounts = new ST_ItemAccounts();
            tmpsT_ItemAccounts.CompanyId = sT_ItemAccounts.CompanyId;
            tmpsT_ItemAccounts.ItemId = sT_ItemAccounts.ItemId;
            tmpsT_ItemAccounts.DirectCostAccountId = sT_ItemAccounts.DirectCostAccountId;
            tmpsT_ItemAccounts.DirectCostActivityId = sT_ItemAccounts.DirectCostActivityId;
            tmpsT_ItemAccounts.DirectCostBranchId = sT_ItemAccounts.DirectCostBranchId;
            tmpsT_ItemAccounts.DirectCostCostCenterId = sT_ItemAccounts.DirectCostCostCenterId;
            tmpsT_ItemAccounts.DirectCostFirstAnalysisId = sT_ItemAccounts.DirectCostFirstAnalysisId;
            tmpsT_ItemAccounts.DirectCostProjectId = sT_ItemAccounts.DirectCostProjectId;
            tmpsT_ItemAccounts.DirectCostSecondAnalysisId = sT_ItemAccounts.DirectCostSecondAnalysisId;
            tmpsT_ItemAccounts.PurchaseExpensesAccountId = sT_ItemAccounts.PurchaseExpensesAccountId;
            tmpsT_ItemAccounts.PurchaseExpensesActivityId = sT_ItemAccounts.PurchaseExpensesActivityId;
            tmpsT_ItemAccounts.PurchaseExpensesBranchId = sT_ItemAccounts.PurchaseExpensesBranchId;
            tmpsT_ItemAccounts.PurchaseExpensesCostCenterId = sT_ItemAccounts.PurchaseExpensesCostCenterId;
            tmpsT_ItemAccounts.PurchaseExpensesFirstAnalysisId = sT_ItemAccounts.PurchaseExpensesFirstAnalysisId;
            tmpsT_ItemAccounts.PurchaseExpensesProjectId = sT_ItemAccounts.PurchaseExpensesProjectId;
            tmpsT_ItemAccounts.PurchaseExpensesSecondAnalysisId = sT_ItemAccounts.PurchaseExpensesSecondAnalysisId;
            tmpsT_ItemAccounts.SalesRevenueAccountId = sT_ItemAccounts.SalesRevenueAccountId;
            tmpsT_ItemAccounts.SalesRevenueActivityId = sT_ItemAccounts.SalesRevenueActivityId;
            tmpsT_ItemAccounts.SalesRevenueBranchId = sT_ItemAccounts.SalesRevenueBranchId;
            tmpsT_ItemAccounts.SalesRevenueCostCenterId = sT_ItemAccounts.SalesRevenueCostCenterId;
            tmpsT_ItemAccounts.SalesRevenueFirstAnalysisId = sT_ItemAccounts.SalesRevenueFirstAnalysisId;
            tmpsT_ItemAccounts.SalesRevenueProjectId = sT_ItemAccounts.SalesRevenueProjectId;
            tmpsT_ItemAccounts.SalesRevenueSecondAnalysisId = sT_ItemAccounts.SalesRevenueSecondAnalysisId;
            tmpsT_ItemAccounts.StockAccountId = sT_ItemAccounts.StockAccountId;
            tmpsT_ItemAccounts.StockActivityId = sT_ItemAccounts.StockActivityId;
            tmpsT_ItemAccounts.StockBranchId = sT_ItemAccounts.StockBranchId;
            tmpsT_ItemAccounts.StockCostCenterId = sT_ItemAccounts.StockCostCenterId;
            tmpsT_ItemAccounts.StockFirstAnalysisId = sT_ItemAccounts.StockFirstAnalysisId;
            tmpsT_ItemAccounts.StockProjectId = sT_ItemAccounts.StockProjectId;
            tmpsT_ItemAccounts.StockSecondAnalysisId = sT_ItemAccounts.StockSecondAnalysisId;
            sT_ItemAccountsRepository.Insert(tmpsT_ItemAccounts);
        }


        /// <summary>
        /// Update a row into ST_ItemAccounts table.
        /// </summary>
        public virtual void Update(ST_ItemAccounts sT_ItemAccounts)
        {
            // Both key parts of the argument select the row. If the lookup returns null, the next
            // assignment throws NullReferenceException and Update is never called.
            ST_ItemAccounts tmpsT_ItemAccounts = sT_ItemAccountsRepository.GetById(sT_ItemAccounts.CompanyId, sT_ItemAccounts.ItemId);
            // The key values used for the lookup are written back, and then all twenty-eight
            // account and dimension ids are overwritten unconditionally. A default value left on
            // the argument replaces the stored one, so callers must send the full row.
            tmpsT_ItemAccounts.CompanyId = sT_ItemAccounts.CompanyId;
            tmpsT_ItemAccounts.ItemId = sT_ItemAccounts.ItemId;
            tmpsT_ItemAccounts.DirectCostAccountId = sT_ItemAccounts.DirectCostAccountId;
            tmpsT_ItemAccounts.DirectCostActivityId = sT_ItemAccounts.DirectCostActivityId;
            tmpsT_ItemAccounts.DirectCostBranchId = sT_ItemAccounts.DirectCostBranchId;
            tmpsT_ItemAccounts.DirectCostCostCenterId = sT_ItemAccounts.DirectCostCostCenterId;
            tmpsT_ItemAccounts.DirectCostFirstAnalysisId = sT_ItemAccounts.DirectCostFirstAnalysisId;
            tmpsT_ItemAccounts.DirectCostProjectId = sT_ItemAccounts.DirectCostProjectId;
            tmpsT_ItemAccounts.DirectCostSecondAnalysisId = sT_ItemAccounts.DirectCostSecondAnalysisId;
            tmpsT_ItemAccounts.PurchaseExpensesAccountId = sT_ItemAccounts.PurchaseExpensesAccountId;
            tmpsT_ItemAccounts.PurchaseExpensesActivityId = sT_ItemAccounts.PurchaseExpensesActivityId;
            tmpsT_ItemAccounts.PurchaseExpensesBranchId = sT_ItemAccounts.PurchaseExpensesBranchId;
            tmpsT_ItemAccounts.PurchaseExpensesCostCenterId = sT_ItemAccounts.PurchaseExpensesCostCenterId;
            tmpsT_ItemAccounts.PurchaseExpensesFirstAnalysisId = sT_ItemAccounts.PurchaseExpensesFirstAnalysisId;
            tmpsT_ItemAccounts.PurchaseExpensesProjectId = sT_ItemAccounts.PurchaseExpensesProjectId;
            tmpsT_ItemAccounts.PurchaseExpensesSecondAnalysisId = sT_ItemAccounts.PurchaseExpensesSecondAnalysisId;
            tmpsT_ItemAccounts.SalesRevenueAccountId = sT_ItemAccounts.SalesRevenueAccountId;
            tmpsT_ItemAccounts.SalesRevenueActivityId = sT_ItemAccounts.SalesRevenueActivityId;
            tmpsT_ItemAccounts.SalesRevenueBranchId = sT_ItemAccounts.SalesRevenueBranchId;
            tmpsT_ItemAccounts.SalesRevenueCostCenterId = sT_ItemAccounts.SalesRevenueCostCenterId;
            tmpsT_ItemAccounts.SalesRevenueFirstAnalysisId = sT_ItemAccounts.SalesRevenueFirstAnalysisId;
            tmpsT_ItemAccounts.SalesRevenueProjectId = sT_ItemAccounts.SalesRevenueProjectId;
            tmpsT_ItemAccounts.SalesRevenueSecondAnalysisId = sT_ItemAccounts.SalesRevenueSecondAnalysisId;
            tmpsT_ItemAccounts.StockAccountId = sT_ItemAccounts.StockAccountId;
            tmpsT_ItemAccounts.StockActivityId = sT_ItemAccounts.StockActivityId;
            tmpsT_ItemAccounts.StockBranchId = sT_ItemAccounts.StockBranchId;
            tmpsT_ItemAccounts.StockCostCenterId = sT_ItemAccounts.StockCostCenterId;
            tmpsT_ItemAccounts.StockFirstAnalysisId = sT_ItemAccounts.StockFirstAnalysisId;
            tmpsT_ItemAccounts.StockProjectId = sT_ItemAccounts.StockProjectId;
            tmpsT_ItemAccounts.StockSecondAnalysisId = sT_ItemAccounts.StockSecondAnalysisId;
            sT_ItemAccountsRepository.Update(tmpsT_ItemAccounts);
        }

        /// <summary>
        /// Delete a row into ST_ItemAccounts table.
        /// </summary>
        public virtual void Delete(ST_ItemAccounts sT_ItemAccounts)
        {
            // Only CompanyId and ItemId are read from the argument. The repository deletes the
            // instance it loaded for that pair.
            ST_ItemAccounts tmpsT_ItemAccounts = sT_ItemAccountsRepository.GetById(sT_ItemAccounts.CompanyId, sT_ItemAccounts.ItemId);
            sT_ItemAccountsRepository.Delete(tmpsT_ItemAccounts);
        }
        #endregion

        /// <summary>
        /// Parameters arrive as (companyId, accountId) and leave as (accountId, companyId). The
        /// account id is a string; every other id in these lookups is an int.
        /// </summary>
        public virtual List<ST_ItemAccounts> GetByAccount(int companyId, string accountId)
        {
            return sT_ItemAccountsRepository.GetByAccount( accountId,  companyId);
        }    
        /// <summary>
        /// This lookup and the branch, cost center, first analysis, project and second analysis
        /// ones all put companyId first here and last in the repository call. For example,
        /// GetByProject(2, 15) becomes the repository's GetByProject(15, 2).
        /// </summary>
        public virtual List<ST_ItemAccounts> GetByActivity(int companyId, int activityId)
        {
            return sT_ItemAccountsRepository.GetByActivity( activityId,  companyId);
        }    
        public virtual List<ST_ItemAccounts> GetByBranch(int companyId, int branchId)
        {
            return sT_ItemAccountsRepository.GetByBranch( branchId,  companyId);
        }    
        public virtual List<ST_ItemAccounts> GetByCostCenter(int companyId, int costCenterId)
        {
            return sT_ItemAccountsRepository.GetByCostCenter( costCenterId,  companyId);
        }    
        public virtual List<ST_ItemAccounts> GetByFirstAnalysis(int companyId, int firstAnalysisId)
        {
            return sT_ItemAccountsRepository.GetByFirstAnalysis( firstAnalysisId,  companyId);
        }    
        public virtual List<ST_ItemAccounts> GetByProject(int companyId, int projectId)
        {
            return sT_ItemAccountsRepository.GetByProject( projectId,  companyId);
        }    
        public virtual List<ST_ItemAccounts> GetBySecondAnalysis(int companyId, int secondAnalysisId)
        {
            return sT_ItemAccountsRepository.GetBySecondAnalysis( secondAnalysisId,  companyId);
        }    
        /// <summary>
        /// itemId comes before companyId, the reverse of the repository call.
        /// </summary>
        public virtual List<ST_ItemAccounts> GetByST_Item(int itemId, int companyId)
        {
            // For example, GetByST_Item(40, 3) calls the repository with (3, 40), so a caller who
            // passes companyId first gets the wrong pair.
            return sT_ItemAccountsRepository.GetByST_Item( companyId,  itemId);
        }    

        /// <summary>
        /// Call after writes on this same instance, because the commit goes through this instance's
        /// own repository only.
        /// </summary>
        public virtual void CommitChanges()
        {
            sT_ItemAccountsRepository.CommitChanges();
        }
    }

    /// <summary>
    /// Provides additional instance members (not generated)
    /// </summary>
    public class ST_ItemAccountsService : ST_ItemAccountsServiceBase
    {
        /// <summary>
        /// Adds nothing to the base class and serves as the type callers construct.
        /// </summary>
        public ST_ItemAccountsService()
        {
        }
    }

}
