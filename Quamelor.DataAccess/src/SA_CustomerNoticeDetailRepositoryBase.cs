/*
 * Reads and writes SA_CustomerNoticeDetail rows through the generic Repository base, looked up
 * either by a single CustomerNoticeDetailId or by the foreign keys each row carries. Each lookup
 * on an Opposite column also adds a CompanyId term. The AccountType, Company, CustomerNotice and
 * SalesInvoice lookups use a single term. Each keyed lookup builds its condition with ToString and
 * SculptureHelpers.GetWhereValue, then routes it through Find into FindIQ and copies the results
 * into a new List. Writes set EntityState and call SaveIQ, or call DeleteIQ, each with
 * TransactionManager.Transaction, and CommitChanges is the method here that commits that
 * transaction.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// SA_CustomerNoticeDetailRepositoryBase
    /// </summary>

    public abstract class SA_CustomerNoticeDetailRepositoryBase : Repository<SA_CustomerNoticeDetail>, ISA_CustomerNoticeDetailRepository
    {
        #region Constructors

        /// <summary>
        /// Takes the database and connection from TransactionManager when constructed; the other
        /// constructor lets the caller pass both, and either way the base receives the same string
        /// argument.
        /// </summary>
        public SA_CustomerNoticeDetailRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        { }

        public SA_CustomerNoticeDetailRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        { }

        #endregion


        #region Methods

        #region GetAll

        /// <summary>
        /// Returns GetAllIQ's results copied into a new List; no condition is applied here.
        /// </summary>
        public virtual List<SA_CustomerNoticeDetail> GetAll(params string[] attachedProperties)
        {
        
            return new List<SA_CustomerNoticeDetail>(GetAllIQ(attachedProperties));
        }

        #endregion

        #region GetById

        public virtual SA_CustomerNoticeDetail GetById(int customerNoticeDetailId, params string[] attachedProperties)
        {
            
            // The key alone identifies a row, with no CompanyId term; for example, GetById(42)
            // filters on "CustomerNoticeDetailId = " + GetWhereValue("42").
            List<SA_CustomerNoticeDetail> c_List = Find(
                "CustomerNoticeDetailId = " + SculptureHelpers.GetWhereValue(customerNoticeDetailId.ToString())
                , attachedProperties);

            // Exactly one match returns that row; none, or a duplicated key yielding two rows,
            // returns null.
            if (c_List.Count == 1)
            {
                return c_List[0];
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region GetByAccount

        /// <summary>
        /// The account key is a string, so ToString is called on a reference: a null
        /// oppositeAccountId throws NullReferenceException before Find runs.
        /// </summary>
        public List<SA_CustomerNoticeDetail> GetByAccount(string oppositeAccountId, int companyId, params string[] attachedProperties)
        {
            return Find(
                " OppositeAccountId = " + SculptureHelpers.GetWhereValue(oppositeAccountId.ToString())
                 + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region GetByAccountType

        /// <summary>
        /// Filters by AccountTypeId without a CompanyId term, so matches may come from any company.
        /// </summary>
        public List<SA_CustomerNoticeDetail> GetByAccountType(int accountTypeId, params string[] attachedProperties)
        {
            return Find(
                " AccountTypeId = " + SculptureHelpers.GetWhereValue(accountTypeId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region GetByActivity

        public List<SA_CustomerNoticeDetail> GetByActivity(int oppositeActivityId, int companyId, params string[] attachedProperties)
        {
            return Find(
                " OppositeActivityId = " + SculptureHelpers.GetWhereValue(oppositeActivityId.ToString())
                 + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region GetByBranch

        public List<SA_CustomerNoticeDetail> GetByBranch(int oppositeBranchId, int companyId, params string[] attachedProperties)
        {
            return Find(
                " OppositeBranchId = " + SculptureHelpers.GetWhereValue(oppositeBranchId.ToString())
                 + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region GetByCompany

        /// <summary>
        /// CompanyId alone returns every detail row of that company, regardless of notice.
        /// </summary>
        public List<SA_CustomerNoticeDetail> GetByCompany(int companyId, params string[] attachedProperties)
        {
            return Find(
                " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region GetByCostCenter

        public List<SA_CustomerNoticeDetail> GetByCostCenter(int oppositeCostCenterId, int companyId, params string[] attachedProperties)
        {
            return Find(
                " OppositeCostCenterId = " + SculptureHelpers.GetWhereValue(oppositeCostCenterId.ToString())
                 + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region GetByFirstAnalysis

        public List<SA_CustomerNoticeDetail> GetByFirstAnalysis(int oppositeFirstAnalysisId, int companyId, params string[] attachedProperties)
        {
            return Find(
                " OppositeFirstAnalysisId = " + SculptureHelpers.GetWhereValue(oppositeFirstAnalysisId.ToString())
                 + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region GetByProject

        public List<SA_CustomerNoticeDetail> GetByProject(int oppositeProjectId, int companyId, params string[] attachedProperties)
        {
            return Find(
                " OppositeProjectId = " + SculptureHelpers.GetWhereValue(oppositeProjectId.ToString())
                 + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region GetBySA_CustomerNotice

        /// <summary>
        /// Filters on the parent CustomerNoticeId alone, with no CompanyId term.
        /// </summary>
        public List<SA_CustomerNoticeDetail> GetBySA_CustomerNotice(int customerNoticeId, params string[] attachedProperties)
        {
            return Find(
                " CustomerNoticeId = " + SculptureHelpers.GetWhereValue(customerNoticeId.ToString())
                                  , attachedProperties);
        }

        #endregion
        #region GetBySA_SalesInvoice

        /// <summary>
        /// salesInvoiceId is nullable; ToString on a Nullable&lt;int&gt; without a value gives an
        /// empty string rather than throwing, and GetWhereValue decides what condition that yields.
        /// </summary>
        public List<SA_CustomerNoticeDetail> GetBySA_SalesInvoice(Nullable<int> salesInvoiceId, params string[] attachedProperties)
        {
            return Find(
                " SalesInvoiceId = " + SculptureHelpers.GetWhereValue(salesInvoiceId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region GetBySecondAnalysis

        public List<SA_CustomerNoticeDetail> GetBySecondAnalysis(int oppositeSecondanalysisId, int companyId, params string[] attachedProperties)
        {
            // Uses the column name OppositeSecondanalysisId exactly as spelled, unlike
            // OppositeFirstAnalysisId.
            return Find(
                " OppositeSecondanalysisId = " + SculptureHelpers.GetWhereValue(oppositeSecondanalysisId.ToString())
                 + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region Find

        public virtual List<SA_CustomerNoticeDetail> Find(string conditionString, params string[] attachedProperties)
        {
            
            // Null is replaced with an empty string before FindIQ, and FindCount does the same;
            // the results are copied into a fresh List that the caller can modify.
            if (conditionString == null)
                conditionString = string.Empty;

            return new List<SA_CustomerNoticeDetail>(FindIQ(conditionString, attachedProperties));
        }

        #endregion

        #region FindCount

        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
                conditionString = string.Empty;

            return FindCountIQ(conditionString);
        }

        #endregion

        #region Insert

        public virtual void Insert(SA_CustomerNoticeDetail sA_CustomerNoticeDetail, params string[] attachedProperties)
        {
			// EntityState is set before SaveIQ, so the entity arrives flagged Added; the change to
			// the caller's object remains even if SaveIQ throws.
			sA_CustomerNoticeDetail.EntityState = EntityState.Added;
            SaveIQ(sA_CustomerNoticeDetail, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<SA_CustomerNoticeDetail> sA_CustomerNoticeDetailList, params string[] attachedProperties)
        {
            // Every item is flagged before the single SaveIQ call; a null list throws here, and so
            // does a null element on its state assignment, before anything is saved.
            foreach (SA_CustomerNoticeDetail c_SA_CustomerNoticeDetail in sA_CustomerNoticeDetailList)
            {
                c_SA_CustomerNoticeDetail.EntityState = EntityState.Added;
            }

            // The List is wrapped in a Collection<T>, and all items go to SaveIQ in one call.
            SaveIQ(new Collection<SA_CustomerNoticeDetail>(sA_CustomerNoticeDetailList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Update

        public virtual void Update(SA_CustomerNoticeDetail sA_CustomerNoticeDetail, params string[] attachedProperties)
        {
			// Identical to Insert apart from the Modified flag.
			sA_CustomerNoticeDetail.EntityState = EntityState.Modified;
            SaveIQ(sA_CustomerNoticeDetail, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<SA_CustomerNoticeDetail> sA_CustomerNoticeDetailList, params string[] attachedProperties)
        {
            // As with Insert, all items are flagged Modified before the single SaveIQ call, so a
            // null element stops the batch before any save.
            foreach (SA_CustomerNoticeDetail c_SA_CustomerNoticeDetail in sA_CustomerNoticeDetailList)
            {
                c_SA_CustomerNoticeDetail.EntityState = EntityState.Modified;
            }

            SaveIQ(new Collection<SA_CustomerNoticeDetail>(sA_CustomerNoticeDetailList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Delete

        public virtual void Delete(SA_CustomerNoticeDetail sA_CustomerNoticeDetail)
        {
            // No EntityState is set on delete; the entity and TransactionManager.Transaction go
            // straight to DeleteIQ.
            DeleteIQ(sA_CustomerNoticeDetail, TransactionManager.Transaction);
        }

        public virtual void Delete(List<SA_CustomerNoticeDetail> sA_CustomerNoticeDetailCollection)
        {
            DeleteIQ(new Collection<SA_CustomerNoticeDetail>(sA_CustomerNoticeDetailCollection), TransactionManager.Transaction);
        }

        public virtual void Delete(string conditionString)
        {
            // The condition is passed on as given, without the null-to-empty substitution that
            // Find applies.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        #endregion

        #region CommitChanges

        public virtual void CommitChanges()
        {
			// Commits TransactionManager.Transaction, which every write above also used; the catch
			// rethrows unchanged, so a failure reaches the caller with its stack trace.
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

        #endregion
    }
}
