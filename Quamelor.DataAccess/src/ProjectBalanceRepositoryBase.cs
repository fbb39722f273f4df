/*
 * Reads and writes ProjectBalance rows through the generic Repository base, keyed by CompanyId,
 * CurrencyId, FiscalYearId and ProjectId together. Each keyed lookup assembles a condition string
 * from its integer arguments with SculptureHelpers.GetWhereValue and passes it to Find. Find
 * substitutes an empty string for null and copies FindIQ's results into a new List. Insert and
 * Update stamp EntityState on every entity before calling SaveIQ. Delete hands an entity, a list
 * or a raw condition to DeleteIQ, each with TransactionManager.Transaction, and only CommitChanges
 * commits that transaction property.
 */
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
    /// ProjectBalanceRepositoryBase
    /// </summary>

    public abstract class ProjectBalanceRepositoryBase : Repository<ProjectBalance>, IProjectBalanceRepository
    {
        #region Constructors

        /// <summary>
        /// Pulls Database and Connection from TransactionManager when the repository is created;
        /// the second constructor accepts them explicitly instead.
        /// </summary>
        public ProjectBalanceRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        { }

        public ProjectBalanceRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        { }

        #endregion


        #region Methods

        #region GetAll

        public virtual List<ProjectBalance> GetAll(params string[] attachedProperties)
        {
        
            return new List<ProjectBalance>(GetAllIQ(attachedProperties));
        }

        #endregion

        #region GetById

        public virtual ProjectBalance GetById(int companyId, int currencyId, int fiscalYearId, int projectId, params string[] attachedProperties)
        {
            
            // All four key parts are ANDed together; for example, (1, 2, 5, 9) yields CompanyId,
            // CurrencyId, FiscalYearId and ProjectId terms, each value wrapped by GetWhereValue.
            List<ProjectBalance> c_List = Find(
                "CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
                 + " And CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString())
                 + " And FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString())
                 + " And ProjectId = " + SculptureHelpers.GetWhereValue(projectId.ToString())
                , attachedProperties);

            // A balance is returned only when exactly one row matches all four keys; zero or
            // several matches both yield null, so callers have to check for null.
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

        #region GetByCompany

        public List<ProjectBalance> GetByCompany(int companyId, params string[] attachedProperties)
        {
            return Find(
                " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region GetByCurrency

        /// <summary>
        /// CurrencyId and FiscalYearId lookups span all companies, since no CompanyId term is
        /// added.
        /// </summary>
        public List<ProjectBalance> GetByCurrency(int currencyId, params string[] attachedProperties)
        {
            return Find(
                " CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region GetByFiscalYear

        public List<ProjectBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties)
        {
            return Find(
                " FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region GetByProject

        /// <summary>
        /// Scopes ProjectId to one company and returns every matching balance, whatever its
        /// currency or fiscal year.
        /// </summary>
        public List<ProjectBalance> GetByProject(int companyId, int projectId, params string[] attachedProperties)
        {
            return Find(
                " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
                 + " And  ProjectId = " + SculptureHelpers.GetWhereValue(projectId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region Find

        public virtual List<ProjectBalance> Find(string conditionString, params string[] attachedProperties)
        {
            
            // Null becomes an empty string here and in FindCount before reaching the base; FindIQ
            // decides what an empty condition selects.
            if (conditionString == null)
                conditionString = string.Empty;

            return new List<ProjectBalance>(FindIQ(conditionString, attachedProperties));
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

        public virtual void Insert(ProjectBalance projectBalance, params string[] attachedProperties)
        {
			// Marking the state first means SaveIQ receives the entity already flagged Added; the
			// flag stays set on the caller's object if the save throws.
			projectBalance.EntityState = EntityState.Added;
            SaveIQ(projectBalance, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<ProjectBalance> projectBalanceList, params string[] attachedProperties)
        {
            // A null list fails here before any save; an empty one reaches SaveIQ as an empty
            // Collection.
            foreach (ProjectBalance c_ProjectBalance in projectBalanceList)
            {
                c_ProjectBalance.EntityState = EntityState.Added;
            }

            SaveIQ(new Collection<ProjectBalance>(projectBalanceList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Update

        public virtual void Update(ProjectBalance projectBalance, params string[] attachedProperties)
        {
			// Mirrors Insert but flags the entity Modified, so the same SaveIQ call serves both.
			projectBalance.EntityState = EntityState.Modified;
            SaveIQ(projectBalance, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<ProjectBalance> projectBalanceList, params string[] attachedProperties)
        {
            foreach (ProjectBalance c_ProjectBalance in projectBalanceList)
            {
                c_ProjectBalance.EntityState = EntityState.Modified;
            }

            SaveIQ(new Collection<ProjectBalance>(projectBalanceList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Delete

        public virtual void Delete(ProjectBalance projectBalance)
        {
            DeleteIQ(projectBalance, TransactionManager.Transaction);
        }

        public virtual void Delete(List<ProjectBalance> projectBalanceCollection)
        {
            DeleteIQ(new Collection<ProjectBalance>(projectBalanceCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// The condition goes to DeleteIQ as given; unlike Find, null is not replaced with an empty
        /// string.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        #endregion

        #region CommitChanges

        public virtual void CommitChanges()
        {
			// Rethrowing with a bare throw keeps the original exception and stack trace for the
			// caller.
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
