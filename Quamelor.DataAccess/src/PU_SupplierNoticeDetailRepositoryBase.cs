using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This file represents the base PU_SupplierNoticeDetailRepository class.
    /// </summary>
    public abstract class PU_SupplierNoticeDetailRepositoryBase : Repository<PU_SupplierNoticeDetail>, IPU_SupplierNoticeDetailRepository
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PU_SupplierNoticeDetailRepositoryBase"/> class.
        /// </summary>
        public PU_SupplierNoticeDetailRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PU_SupplierNoticeDetailRepositoryBase"/> class.
        /// </summary>
        public PU_SupplierNoticeDetailRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        {
        }
        #endregion

        #region GetAll Methods

        /// <summary>
        /// Gets All PU_SupplierNoticeDetail objects.
        /// </summary>
        public virtual System.Collections.Generic.List<PU_SupplierNoticeDetail> GetAll(params string[] attachedProperties)
        {
            // Every read runs through the Repository base on the Database and DbConnection passed
            // to the constructor. The parameterless constructor takes both from
            // TransactionManager, so repositories built that way share one connection.
            return new System.Collections.Generic.List<PU_SupplierNoticeDetail>(GetAllIQ(attachedProperties));
        }
        #endregion

        #region GetById Methods
        /// <summary>
        /// Get PU_SupplierNoticeDetail object.
        /// </summary>
        public virtual PU_SupplierNoticeDetail GetById(int supplierNoticeDetailId, params string[] attachedProperties)
        {
            // The lookup is by the single key column. A result of zero rows and a result of more
            // than one row are treated the same way, and both give null, so callers must handle
            // null rather than an empty entity.
            System.Collections.Generic.List<PU_SupplierNoticeDetail> listReturned = Find("SupplierNoticeDetailId = " + SculptureHelpers.GetWhereValue(supplierNoticeDetailId.ToString()), attachedProperties);
            if (listReturned.Count == 1)
                return listReturned[0];
            return null;
        }
        #endregion
        /// <summary>
        /// Gets a PU_SupplierNoticeDetail object by OppositeAccount.
        /// </summary>
        public System.Collections.Generic.List<PU_SupplierNoticeDetail> GetByAccount(string oppositeAccountId, int companyId, params string[] attachedProperties)
        {
            // Besides the opposite account, the filter is limited to one company, so rows of other
            // companies with the same account id are never returned. The two terms are joined with
            // And into one condition string for Find.
            return Find(" OppositeAccountId = " + SculptureHelpers.GetWhereValue(oppositeAccountId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_SupplierNoticeDetail object by AccountType.
        /// </summary>
        public System.Collections.Generic.List<PU_SupplierNoticeDetail> GetByAccountType(int accountTypeId, params string[] attachedProperties)
        {
            // Unlike the account filter, this one has no company term and returns matching rows
            // from every company.
            return Find(" AccountTypeId = " + SculptureHelpers.GetWhereValue(accountTypeId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_SupplierNoticeDetail object by OppositeActivity.
        /// </summary>
        public System.Collections.Generic.List<PU_SupplierNoticeDetail> GetByActivity(int oppositeActivityId, int companyId, params string[] attachedProperties)
        {
            // This is the same two-term pattern as GetByAccount: the activity id and company id
            // must both match.
            return Find(" OppositeActivityId = " + SculptureHelpers.GetWhereValue(oppositeActivityId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_SupplierNoticeDetail object by OppositeBranch.
        /// </summary>
        public System.Collections.Generic.List<PU_SupplierNoticeDetail> GetByBranch(int oppositeBranchId, int companyId, params string[] attachedProperties)
        {
            // The branch id is matched only within the given company.
            return Find(" OppositeBranchId = " + SculptureHelpers.GetWhereValue(oppositeBranchId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_SupplierNoticeDetail object by OppositeCostCenter.
        /// </summary>
        public System.Collections.Generic.List<PU_SupplierNoticeDetail> GetByCostCenter(int oppositeCostCenterId, int companyId, params string[] attachedProperties)
        {
            // The cost center id is matched only within the given company.
            return Find(" OppositeCostCenterId = " + SculptureHelpers.GetWhereValue(oppositeCostCenterId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_SupplierNoticeDetail object by OppositeFirstAnalysis.
        /// </summary>
        public System.Collections.Generic.List<PU_SupplierNoticeDetail> GetByFirstAnalysis(int oppositeFirstAnalysisId, int companyId, params string[] attachedProperties)
        {
            // The first-analysis id is matched only within the given company.
            return Find(" OppositeFirstAnalysisId = " + SculptureHelpers.GetWhereValue(oppositeFirstAnalysisId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_SupplierNoticeDetail object by OppositeProject.
        /// </summary>
        public System.Collections.Generic.List<PU_SupplierNoticeDetail> GetByProject(int oppositeProjectId, int companyId, params string[] attachedProperties)
        {
            // The project id is matched only within the given company.
            return Find(" OppositeProjectId = " + SculptureHelpers.GetWhereValue(oppositeProjectId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_SupplierNoticeDetail object by PU_PurchaseInvoice.
        /// </summary>
        public System.Collections.Generic.List<PU_SupplierNoticeDetail> GetByPU_PurchaseInvoice(int? purchaseInvoiceId, params string[] attachedProperties)
        {
            // The invoice id is nullable here. Its ToString result is passed through GetWhereValue
            // like the non-nullable ids.
            return Find(" PurchaseInvoiceId = " + SculptureHelpers.GetWhereValue(purchaseInvoiceId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_SupplierNoticeDetail object by PU_SupplierNotice.
        /// </summary>
        public System.Collections.Generic.List<PU_SupplierNoticeDetail> GetByPU_SupplierNotice(int supplierNoticeId, params string[] attachedProperties)
        {
            // There is no company term, so lines are selected by their parent notice alone.
            return Find(" SupplierNoticeId = " + SculptureHelpers.GetWhereValue(supplierNoticeId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_SupplierNoticeDetail object by OppositeSecondanalysis.
        /// </summary>
        public System.Collections.Generic.List<PU_SupplierNoticeDetail> GetBySecondAnalysis(int oppositeSecondanalysisId, int companyId, params string[] attachedProperties)
        {
            // The column name is spelled OppositeSecondanalysisId, with a lower-case a, and it
            // must stay as written to match the condition text.
            return Find(" OppositeSecondanalysisId = " + SculptureHelpers.GetWhereValue(oppositeSecondanalysisId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }


        #region Find Methods

        /// <summary>
        /// Gets a collection of PU_SupplierNoticeDetail objects.
        /// </summary>
        public virtual System.Collections.Generic.List<PU_SupplierNoticeDetail> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition is replaced with an empty string before FindIQ, so FindIQ never
            // receives null from this method.
            if(conditionString == null) conditionString = string.Empty;
            // FindIQ's result is copied into a new List, so callers can modify the returned list.
            return new System.Collections.Generic.List<PU_SupplierNoticeDetail>(FindIQ(conditionString, attachedProperties));
        }
        /// <summary>
        /// Gets a count of PU_SupplierNoticeDetail objects.
        /// </summary>
        public virtual int FindCount(string conditionString)
        {
            // Null is normalised the same way as in Find, so counts and finds given the same
            // condition agree.
            if(conditionString == null) conditionString = string.Empty;
            return FindCountIQ(conditionString);
        }
        #endregion

        #region Insert Methods

        /// <summary>
        /// Insert a PU_SupplierNoticeDetail object.
        /// </summary>
        public virtual void Insert(PU_SupplierNoticeDetail pU_SupplierNoticeDetail, params string[] attachedProperties)
        {
            // The state is set before SaveIQ because the same SaveIQ call serves both insert and
            // update, and the state marks which write is wanted.
            pU_SupplierNoticeDetail.EntityState = EntityState.Added;
            // The write joins TransactionManager's shared transaction whichever constructor built
            // this repository. Nothing is committed until that transaction is committed.
            SaveIQ(pU_SupplierNoticeDetail, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Insert a List of PU_SupplierNoticeDetail objects.
        /// </summary>
        public virtual void Insert(System.Collections.Generic.List<PU_SupplierNoticeDetail> pU_SupplierNoticeDetailList, params string[] attachedProperties)
        {
            // Every entity is marked before the single SaveIQ call, so the whole list is saved in
            // one call within the shared transaction. An empty list leaves nothing to mark.
            foreach(PU_SupplierNoticeDetail entity in pU_SupplierNoticeDetailList)
            {
                entity.EntityState = EntityState.Added;
            }
            // Collection<T> wraps the given list rather than copying it, so the entities saved are
            // the same instances the caller holds.
            SaveIQ(new System.Collections.ObjectModel.Collection<PU_SupplierNoticeDetail>(pU_SupplierNoticeDetailList), TransactionManager.Transaction, attachedProperties);
        }
        #endregion

        #region Update Methods

        /// <summary>
        /// Update a PU_SupplierNoticeDetail object.
        /// </summary>
        public virtual void Update(PU_SupplierNoticeDetail pU_SupplierNoticeDetail, params string[] attachedProperties)
        {
            // The entity is marked Modified so that SaveIQ writes an update instead of an insert.
            pU_SupplierNoticeDetail.EntityState = EntityState.Modified;
            SaveIQ(pU_SupplierNoticeDetail, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Update a List of PU_SupplierNoticeDetail objects.
        /// </summary>
        public virtual void Update(System.Collections.Generic.List<PU_SupplierNoticeDetail> pU_SupplierNoticeDetailList, params string[] attachedProperties)
        {
            // All entities in the list are marked Modified before the one save, including any that
            // were loaded as Added.
            foreach(PU_SupplierNoticeDetail entity in pU_SupplierNoticeDetailList)
            {
                entity.EntityState = EntityState.Modified;
            }
            SaveIQ(new System.Collections.ObjectModel.Collection<PU_SupplierNoticeDetail>(pU_SupplierNoticeDetailList), TransactionManager.Transaction, attachedProperties);
        }
        #endregion

        #region Delete methods

        /// <summary>
        /// Delete a PU_SupplierNoticeDetail object.
        /// </summary>
        public virtual void Delete(PU_SupplierNoticeDetail pU_SupplierNoticeDetail)
        {
            // No state is set here. DeleteIQ is given the entity and the shared transaction
            // directly.
            DeleteIQ(pU_SupplierNoticeDetail, TransactionManager.Transaction);
        }
        /// <summary>
        /// Delete a List of PU_SupplierNoticeDetail objects.
        /// </summary>
        public virtual void Delete(System.Collections.Generic.List<PU_SupplierNoticeDetail> pU_SupplierNoticeDetailCollection)
        {
            DeleteIQ(new System.Collections.ObjectModel.Collection<PU_SupplierNoticeDetail>(pU_SupplierNoticeDetailCollection), TransactionManager.Transaction);
        }
        /// <summary>
        /// Delete a PU_SupplierNoticeDetail object.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
            // The condition text is passed on unchanged. Unlike Find and FindCount, this method
            // does not replace null with an empty string.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        #endregion
        #region Commit and Persist Methods
        /// <summary>
        /// Commits changes to the underlying database.
        /// </summary>
        /// <remarks>
        /// This method should be called after a series of updates have been queued to the 
        /// underlying repository.
        /// </remarks>
        public virtual void CommitChanges()
        {
            // Attempt to commit all changes to the Data Source.
            try
            {
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
