/*
 * Reads and writes CompanyAccounts rows through the generic Repository<CompanyAccounts> base. Each
 * GetBy method builds a condition string from column names and values passed through
 * SculptureHelpers.GetWhereValue, then hands it to Find, which calls FindIQ and copies the rows
 * into a new List. Insert and Update first set each entity's EntityState to New or Changed and
 * then pass it to SaveIQ, while the Delete overloads go to DeleteIQ. Every write passes
 * TransactionManager.Transaction, whichever constructor was used, and CommitChanges commits that
 * same transaction.
 */
#region Usings

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using Quamelor.Entities;
using System.Data.SqlClient;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Entities;

#endregion

namespace Quamelor.DataAccess
{
    /// <summary>
    /// The class is abstract, so callers create CompanyAccountsRepository instead, which can
    /// override any of the virtual members here.
    /// </summary>
    public abstract class CompanyAccountsRepositoryBase : Repository<CompanyAccounts>, ICompanyAccountsRepository
    {
        #region Constructors

        /// <summary>
        /// Takes the database and connection from TransactionManager, the same static source that
        /// supplies the transaction used by the writes below.
        /// </summary>
        public CompanyAccountsRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
        }

        /// <summary>
        /// Uses the given database and connection for the base. Insert, Update and Delete still
        /// pass TransactionManager.Transaction, not anything taken from these arguments.
        /// </summary>
        public CompanyAccountsRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        {
        }

        #endregion

        #region Methods

        #region Get Methods

        public virtual List<CompanyAccounts> GetAll(params string[] attachedProperties)
        {
            // Copies whatever GetAllIQ returns into a fresh List, so changing the list's
            // membership leaves the base's result alone. The attachedProperties are passed through
            // unchanged.
            return new List<CompanyAccounts>(this.GetAllIQ(attachedProperties));
        }

        public virtual CompanyAccounts GetById(int companyId, params string[] attachedProperties)
        {
            // The lookup goes through Find, so it gets the same null handling and copying.
            // Example: for companyId 42, the condition is "CompanyId = " followed by whatever
            // GetWhereValue returns for "42".
            List<CompanyAccounts> companyAccountsList = this.Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
            // Only an exact single match is returned. Zero rows and more than one row both give
            // null, so a caller cannot tell those cases apart.
            if (companyAccountsList.Count == 1)
            {
                return companyAccountsList[0];
            }
            else
            {
                return null;
            }
        }

        public List<CompanyAccounts> GetByAccount(string payAccountId, int companyId, params string[] attachedProperties)
        {
            // A null payAccountId throws NullReferenceException at ToString before any query runs.
            // The filter column comes first and CompanyId second, joined with " And ", which
            // matches the parameter order.
            return this.Find(" payAccountId = " + SculptureHelpers.GetWhereValue(payAccountId.ToString()) + " And " + " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        public List<CompanyAccounts> GetByActivity(int? payActivityId, int companyId, params string[] attachedProperties)
        {
            // payActivityId is nullable. With no value, ToString yields an empty string, and that
            // is what GetWhereValue receives. Example: GetByActivity(null, 7) passes "" and "7".
            return this.Find(" payActivityId = " + SculptureHelpers.GetWhereValue(payActivityId.ToString()) + " And " + " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        public List<CompanyAccounts> GetByBranch(int? payBranchId, int companyId, params string[] attachedProperties)
        {
            // Same shape as GetByActivity: a null payBranchId reaches GetWhereValue as an empty
            // string.
            return this.Find(" payBranchId = " + SculptureHelpers.GetWhereValue(payBranchId.ToString()) + " And " + " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        public List<CompanyAccounts> GetByCompany(int companyId, params string[] attachedProperties)
        {
            // The only GetBy method here that filters on CompanyId alone.
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        public List<CompanyAccounts> GetByCostCenter(int? payCostCenterId, int companyId, params string[] attachedProperties)
        {
            // A null payCostCenterId becomes an empty string before GetWhereValue sees it.
            return this.Find(" payCostCenterId = " + SculptureHelpers.GetWhereValue(payCostCenterId.ToString()) + " And " + " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        public List<CompanyAccounts> GetByFirstAnalysis(int? payFirstAnalysisId, int companyId, params string[] attachedProperties)
        {
            // Same pattern: the nullable id is turned into text with ToString, and the result is
            // then scoped by CompanyId.
            return this.Find(" payFirstAnalysisId = " + SculptureHelpers.GetWhereValue(payFirstAnalysisId.ToString()) + " And " + " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        public List<CompanyAccounts> GetByProject(int? payProjectId, int companyId, params string[] attachedProperties)
        {
            // A project filter plus CompanyId. The nullable id follows the same empty-string rule
            // as the others.
            return this.Find(" payProjectId = " + SculptureHelpers.GetWhereValue(payProjectId.ToString()) + " And " + " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        public List<CompanyAccounts> GetBySecondAnalysis(int? paySecondAnalysisId, int companyId, params string[] attachedProperties)
        {
            // Last of the nullable-id lookups. The condition text has the same form as
            // GetByFirstAnalysis.
            return this.Find(" paySecondAnalysisId = " + SculptureHelpers.GetWhereValue(paySecondAnalysisId.ToString()) + " And " + " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        #endregion

        #region Find and FindCount Methods

        public virtual List<CompanyAccounts> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition is swapped for an empty string, so FindIQ never receives null.
            if (conditionString == null)
                conditionString = string.Empty;
            return new List<CompanyAccounts>(this.FindIQ(conditionString, attachedProperties));
        }

        public virtual int FindCount(string conditionString)
        {
            // Normalizes null the same way Find does before counting.
            if (conditionString == null)
                conditionString = string.Empty;
            return this.FindCountIQ(conditionString);
        }

        #endregion

        #region Save Methods

        public virtual void Insert(CompanyAccounts companyAccounts, params string[] attachedProperties)
        {
            // The state is set on the caller's own object, so it still reads EntityState.New after
            // the call returns.
            companyAccounts.EntityState = EntityState.New;
            this.SaveIQ(companyAccounts, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<CompanyAccounts> companyAccountsList, params string[] attachedProperties)
        {
            // Every item is marked New before a single SaveIQ call for the whole batch. A null
            // list throws at the foreach before anything is saved.
            foreach (CompanyAccounts companyAccounts in companyAccountsList)
            {
                companyAccounts.EntityState = EntityState.New;
            }
            // The list is passed as a Collection<CompanyAccounts> to reach the batch overload of
            // SaveIQ.
            this.SaveIQ(new Collection<CompanyAccounts>(companyAccountsList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(CompanyAccounts companyAccounts, params string[] attachedProperties)
        {
            // Marks the caller's object Changed before saving. This is the only difference from
            // the single-item Insert.
            companyAccounts.EntityState = EntityState.Changed;
            this.SaveIQ(companyAccounts, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<CompanyAccounts> companyAccountsList, params string[] attachedProperties)
        {
            // Marks every item Changed before the single batch SaveIQ call.
            foreach (CompanyAccounts companyAccounts in companyAccountsList)
            {
                companyAccounts.EntityState = EntityState.Changed;
            }
            this.SaveIQ(new Collection<CompanyAccounts>(companyAccountsList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Delete Methods

        public virtual void Delete(CompanyAccounts companyAccounts)
        {
            // Unlike Insert and Update, no EntityState is set before DeleteIQ, and no
            // attachedProperties are taken.
            this.DeleteIQ(companyAccounts, TransactionManager.Transaction);
        }

        public virtual void Delete(List<CompanyAccounts> companyAccountsCollection)
        {
            // The list is passed as a Collection<CompanyAccounts> for the batch DeleteIQ overload,
            // inside the shared transaction.
            this.DeleteIQ(new Collection<CompanyAccounts>(companyAccountsCollection), TransactionManager.Transaction);
        }

        public virtual void Delete(string conditionString)
        {
            this.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        #endregion

        #region Transaction Methods

        /// <summary>
        /// Commits the shared transaction; any exception from Commit propagates to the caller.
        /// </summary>
        public virtual void CommitChanges()
        {
            try
            {
                // The bare throw rethrows the same exception with its original stack trace, so
                // this behaves as if there were no try block.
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
