/*
 * Reads and writes EntryDetail rows through the generic Repository<EntryDetail> base. The GetBy
 * methods build condition text from column names and values passed through
 * SculptureHelpers.GetWhereValue and send it to Find, which normalizes a null condition, calls
 * FindIQ and copies the rows into a List. Most lookups put CompanyId first and the second column
 * after it, but GetByCurrency and GetByEntry filter on one column with no company scope. Insert
 * and Update set EntityState before SaveIQ, the Delete overloads call DeleteIQ, and all writes use
 * TransactionManager.Transaction, which CommitChanges commits.
 */
#region Usings

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Data.SqlClient;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;

#endregion

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Abstract, so callers create EntryDetailRepository instead, which can override any of these
    /// virtual members.
    /// </summary>
    public abstract class EntryDetailRepositoryBase : Repository<EntryDetail>, IEntryDetailRepository
    {
        #region Constructors

        /// <summary>
        /// Reads both the database and the connection from TransactionManager, the same place the
        /// writes take their transaction from.
        /// </summary>
        public EntryDetailRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
        }

        /// <summary>
        /// Only the database and connection come from the caller. Every write below still passes
        /// TransactionManager.Transaction.
        /// </summary>
        public EntryDetailRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        {
        }

        #endregion

        #region Methods

        #region Get Methods

        public virtual List<EntryDetail> GetAll(params string[] attachedProperties)
        {
            // Returns a new List built from GetAllIQ's result, passing attachedProperties through.
            return new List<EntryDetail>(this.GetAllIQ(attachedProperties));
        }

        public virtual EntryDetail GetById(int entryDetailId, params string[] attachedProperties)
        {
            // The key is EntryDetailId alone. Example: entryDetailId 15 gives "EntryDetailId = "
            // followed by whatever GetWhereValue returns for "15".
            List<EntryDetail> entryDetailList = this.Find("EntryDetailId = " + SculptureHelpers.GetWhereValue(entryDetailId.ToString()), attachedProperties);
            // Only exactly one match counts. No match and several matches both return null.
            if (entryDetailList.Count == 1)
            {
                return entryDetailList[0];
            }
            else
            {
                return null;
            }
        }

        public List<EntryDetail> GetByAccount(int companyId, string accountId, params string[] attachedProperties)
        {
            // CompanyId is joined first and AccountId second, matching the parameter order. This
            // is the reverse of CompanyAccountsRepositoryBase, which takes the filter id before
            // companyId. A null accountId throws NullReferenceException at ToString.
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " + " AccountId = " + SculptureHelpers.GetWhereValue(accountId.ToString()), attachedProperties);
        }

        public List<EntryDetail> GetByActivity(int companyId, int activityId, params string[] attachedProperties)
        {
            // activityId is a plain int, so unlike the nullable ids elsewhere it always produces
            // digits for GetWhereValue. Example: (3, 8) gives conditions built from "3" and "8".
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " + " ActivityId = " + SculptureHelpers.GetWhereValue(activityId.ToString()), attachedProperties);
        }

        public List<EntryDetail> GetByBranch(int companyId, int branchId, params string[] attachedProperties)
        {
            // Same company-first form as GetByActivity, with BranchId as the second column.
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " + " BranchId = " + SculptureHelpers.GetWhereValue(branchId.ToString()), attachedProperties);
        }

        public List<EntryDetail> GetByCompany(int companyId, params string[] attachedProperties)
        {
            // Filters on CompanyId alone, returning every detail row for that company.
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        public List<EntryDetail> GetByCostCenter(int companyId, int costCenterId, params string[] attachedProperties)
        {
            // Company-first condition on CostCenterId, and both ids are non-nullable.
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " + " CostCenterId = " + SculptureHelpers.GetWhereValue(costCenterId.ToString()), attachedProperties);
        }

        public List<EntryDetail> GetByCurrency(int currencyId, params string[] attachedProperties)
        {
            // Not scoped by company: every row with this CurrencyId matches, across all companies.
            return this.Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
        }

        public List<EntryDetail> GetByEntry(int entryId, params string[] attachedProperties)
        {
            // Also unscoped by company; the single EntryId column selects all detail lines of that
            // entry.
            return this.Find(" EntryId = " + SculptureHelpers.GetWhereValue(entryId.ToString()), attachedProperties);
        }

        public List<EntryDetail> GetByFirstAnalysis(int companyId, int firstAnalysisId, params string[] attachedProperties)
        {
            // Company-first condition on FirstAnalysisId.
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " + " FirstAnalysisId = " + SculptureHelpers.GetWhereValue(firstAnalysisId.ToString()), attachedProperties);
        }

        public List<EntryDetail> GetByProject(int companyId, int projectId, params string[] attachedProperties)
        {
            // Company-first condition on ProjectId.
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " + " ProjectId = " + SculptureHelpers.GetWhereValue(projectId.ToString()), attachedProperties);
        }

        public List<EntryDetail> GetBySecondAnalysis(int companyId, int secondAnalysisId, params string[] attachedProperties)
        {
            // Company-first condition on SecondAnalysisId, the last of the paired lookups.
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " + " SecondAnalysisId = " + SculptureHelpers.GetWhereValue(secondAnalysisId.ToString()), attachedProperties);
        }

        #endregion

        #region Find and FindCount Methods

        public virtual List<EntryDetail> Find(string conditionString, params string[] attachedProperties)
        {
            // Null becomes an empty string, so FindIQ always gets a non-null condition.
            if (conditionString == null)
                conditionString = string.Empty;
            return new List<EntryDetail>(this.FindIQ(conditionString, attachedProperties));
        }

        public virtual int FindCount(string conditionString)
        {
            // Applies the same null normalization before FindCountIQ.
            if (conditionString == null)
                conditionString = string.Empty;
            return this.FindCountIQ(conditionString);
        }

        #endregion

        #region Save Methods

        public virtual void Insert(EntryDetail entryDetail, params string[] attachedProperties)
        {
            // The caller's object keeps EntityState.New after this returns, because the state is
            // set on it directly.
            entryDetail.EntityState = EntityState.New;
            this.SaveIQ(entryDetail, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<EntryDetail> entryDetailList, params string[] attachedProperties)
        {
            // All entries are marked New before one batch SaveIQ call. A null list throws at the
            // foreach before any save.
            foreach (EntryDetail entryDetail in entryDetailList)
            {
                entryDetail.EntityState = EntityState.New;
            }
            // Passed as a Collection<EntryDetail> so the batch SaveIQ overload is used.
            this.SaveIQ(new Collection<EntryDetail>(entryDetailList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(EntryDetail entryDetail, params string[] attachedProperties)
        {
            // Marks the caller's object Changed. Otherwise this matches the single-item Insert.
            entryDetail.EntityState = EntityState.Changed;
            this.SaveIQ(entryDetail, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<EntryDetail> entryDetailList, params string[] attachedProperties)
        {
            // Every item is marked Changed first, and then the whole list is saved in one SaveIQ
            // call.
            foreach (EntryDetail entryDetail in entryDetailList)
            {
                entryDetail.EntityState = EntityState.Changed;
            }
            this.SaveIQ(new Collection<EntryDetail>(entryDetailList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Delete Methods

        public virtual void Delete(EntryDetail entryDetail)
        {
            // No EntityState is set and no attachedProperties are taken, unlike Insert and Update.
            this.DeleteIQ(entryDetail, TransactionManager.Transaction);
        }

        public virtual void Delete(List<EntryDetail> entryDetailCollection)
        {
            // Passed as a Collection<EntryDetail> to the batch DeleteIQ overload, within the
            // shared transaction.
            this.DeleteIQ(new Collection<EntryDetail>(entryDetailCollection), TransactionManager.Transaction);
        }

        public virtual void Delete(string conditionString)
        {
            this.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        #endregion

        #region Transaction Methods

        /// <summary>
        /// Commits the shared transaction. Any exception from Commit is passed on to the caller,
        /// so a failed commit is reported.
        /// </summary>
        public virtual void CommitChanges()
        {
            try
            {
                // The bare throw rethrows the original exception with its stack trace intact, so
                // callers see the same failure Commit raised.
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
