using System;
using System.Data;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This class is the base class for any <see cref="TrialBalanceRepository"/> implementation. It exposes public 
    /// methods that will perform default operations on any <see cref="TrialBalance"/> object.
    /// </summary>
    public abstract class TrialBalanceRepositoryBase:Dawliasoft.Sculpture.DAAB.Repository.Repository<Quamelor.Entities.TrialBalance>, Quamelor.DataAccess.ITrialBalanceRepository
    {
        #region Constructors
        /// <summary>
        /// Creates a new <see cref="TrialBalanceRepository"/> instance.
        /// </summary>
		public TrialBalanceRepositoryBase() 
			: base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
        }
		
		/// <summary>
        /// Creates a new <see cref="TrialBalanceRepository"/> instance.
        /// </summary>
        /// <param name="dataBase">The DAAB <see cref="Database"/> object.</param>
        /// <param name="connection">The DAAB wrapper <see cref="DbConnection"/> object.</param>
        public TrialBalanceRepositoryBase(Database dataBase, DbConnection connection) 
            : base(dataBase, connection, "Quamelor.DataAccess")
        {
		}
		#endregion
        
        #region Public Methods
        /// <summary>
        /// Retrieves an <see cref="TrialBalance"/> collection of <see cref="TrialBalance"/> objects.
        /// </summary>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entities.</param>
        /// <returns>An <see cref="TrialBalance"/> collection of <see cref="TrialBalance"/> objects.</returns>
        public virtual List<TrialBalance> GetAll(params string[] attachedProperties)
        {
            // Copies the base result into a new List so callers get the mutable List type the
            // interface exposes.
            return new List<TrialBalance>(base.GetAllIQ(attachedProperties));
        }

        /// <summary>
        /// Retrieves an <see cref="TrialBalance"/> object that corresponds to the specified primary key.
        /// </summary>
        /// <param name="accountId">Account Id (PK)<br></br>
        /// <i>accountId is <see cref="System.String"/>.</i></param>
        /// <param name="companyId">Company Id (PK)<br></br>
        /// <i>companyId is <see cref="System.Int32"/>.</i></param>
        /// <param name="userId">Quarenia User Id (PK)<br></br>
        /// <i>userId is <see cref="System.Int32"/>.</i></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>A <see cref="TrialBalance"/> object that corresponds to the specified primary key.</returns>
        public virtual TrialBalance GetById(string accountId, int companyId, int userId, params string[] attachedProperties)
        {
            // All three key parts are needed to pick one row. accountId must not be null, because
            // ToString() is called on it before any query runs. Each value goes through
            // SculptureHelpers.GetWhereValue before it is joined into the condition text.
            List<TrialBalance> trialBalances = this.Find("AccountId = " +SculptureHelpers.GetWhereValue(accountId.ToString())+ " And CompanyId = " +SculptureHelpers.GetWhereValue(companyId.ToString())+ " And UserId = " +SculptureHelpers.GetWhereValue(userId.ToString()),attachedProperties);
            // Exactly one match returns the row. Zero matches, or more than one, return null, so a
            // null result does not prove that the key is absent.
            if (trialBalances.Count == 1)
                return trialBalances[0];
            else
                return null;
        }


        /// <summary>
        /// Retrieves a <see cref="List{TrialBalance}"/> collection of <see cref="TrialBalance"/> objects based on AccountId.
        /// </summary>
		/// <param name="accountId">Account Id (PK)<br></br>
        /// <i>accountId is <see cref="System.String"/>.</i></param>
		/// <param name="companyId">Company Id (PK)<br></br>
        /// <i>companyId is <see cref="System.Int32"/>.</i></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>An <see cref="TrialBalance"/> collection of <see cref="TrialBalance"/> objects.</returns>
        public List<TrialBalance> GetByAccount(string accountId, int companyId, params string[] attachedProperties)
        {
            // Filters on account and company only, so rows for every user under that account come
            // back. accountId must not be null.
            return Find(" AccountId = " + SculptureHelpers.GetWhereValue(accountId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Retrieves a <see cref="List{TrialBalance}"/> collection of <see cref="TrialBalance"/> objects based on CompanyId.
        /// </summary>
		/// <param name="companyId">Company Id (PK)<br></br>
        /// <i>companyId is <see cref="System.Int32"/>.</i></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>An <see cref="TrialBalance"/> collection of <see cref="TrialBalance"/> objects.</returns>
        public List<TrialBalance> GetByCompany(int companyId, params string[] attachedProperties)
        {
            // Returns every row for the company across all accounts and users. The result can be
            // large.
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Retrieves a <see cref="List{TrialBalance}"/> collection of <see cref="TrialBalance"/> objects based on UserId.
        /// </summary>
		/// <param name="userId">Quarenia User Id (PK)<br></br>
        /// <i>userId is <see cref="System.Int32"/>.</i></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>An <see cref="TrialBalance"/> collection of <see cref="TrialBalance"/> objects.</returns>
        public List<TrialBalance> GetByQuareniaUsers(int userId, params string[] attachedProperties)
        {
            // Filters on the user key alone, so rows from every company for that user come back.
            return Find(" UserId = " + SculptureHelpers.GetWhereValue(userId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Retrieves an <see cref="TrialBalance"/> collection of <see cref="TrialBalance"/> objects by the specified conditions.
        /// </summary>
        /// <param name="conditionString">The condition string used to match and retrieve persistent objects. Conditions should
        /// be specified like SQL conditions without the WHERE keyword.<br></br><br></br>For example : <br></br>
        /// <code>GetByCondition ("CountryName = 'Syrian Arab Republic'")</code></p>
        /// <p>Will retrieve all countries whose names match the 'Syrian Arab Republic' string.</p>
        /// 
        /// Multiple conditions may be used by using the keyword 'and' between the conditions.<br></br><br></br>For example : <br></br>
        /// <code>GetByCondition ("CountryName = 'United States' and CountryID = 'US'")</code></p><br></br></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>An <see cref="TrialBalance"/> collection of <see cref="TrialBalance"/> objects that match the specified criteria.</returns>
        public virtual List<TrialBalance> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition is turned into an empty string, so the base query never receives
            // null. Whatever the base does with an empty condition then applies.
            if (conditionString == null)
				conditionString = string.Empty;

            // The condition text is passed through as written. Callers must quote their own
            // values, as the key lookups above do with GetWhereValue.
            return new List<TrialBalance>(base.FindIQ(conditionString, attachedProperties));
        }


        /// <summary>
        /// Retrieves the number of <see cref="TrialBalance"/> objects that correspond to a specified condition.
        /// </summary>
        /// <param name="conditionString">The condition string used to match and retrieve persistent objects. Conditions should
        /// be specified like SQL conditions without the WHERE keyword.<br></br><br></br>For example : <br></br>
        /// <code>FindCount ("CountryName = 'Syrian Arab Republic'")</code></p>
        /// <p>Will retrieve all countries whose names match the 'Syrian Arab Republic' string.</p>
        /// 
        /// Multiple conditions may be used by using the keyword 'and' between the conditions.<br></br><br></br>For example : <br></br>
        /// <code>FindCount ("CountryName = 'United States' and CountryID = 'US'")</code></p><br></br></param>
        /// <returns>The number of <see cref="TrialBalance"/> objects that match the specified criteria.</returns>
        public virtual int FindCount(string conditionString)
        {
            // Null is treated the same way as in Find, so counting and finding stay consistent for
            // the same input.
            if (conditionString == null)
				conditionString = string.Empty;

            // The count is worked out by the base query and no rows are loaded. Use this when only
            // the number matters.
            return base.FindCountIQ(conditionString);
        }

        #region Save Methods

        /// <summary>
        /// Persists a newly created <see cref="TrialBalance"/> instance.
        /// </summary>
        /// <param name="trialBalance">The <see cref="TrialBalance"/> instance to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entity.</param>
        public virtual void Insert(TrialBalance trialBalance, params string[] attachedProperties)
        {            
			// The state must be set before SaveIQ, because it decides whether the base issues an
			// insert or an update. This method overwrites any state the caller set.
			trialBalance.EntityState = EntityState.Added;
			// Runs inside the shared TransactionManager transaction. Nothing is durable until that
			// transaction is committed.
			base.SaveIQ(trialBalance, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Persists an <see cref="TrialBalance"/> collection of newly created <see cref="TrialBalance"/> instances.
        /// </summary>
        /// <param name="trialBalanceList">The <see cref="TrialBalance"/> collection of <see cref="TrialBalance"/> instances to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entperovoders.</param>
        public virtual void Insert(List<TrialBalance> trialBalanceList, params string[] attachedProperties)
        {            
            // Every item is marked Added before the save, so an item already stored is still sent
            // as an insert. The list must not be null, and an empty list reaches SaveIQ with no
            // items.
            foreach (TrialBalance trialBalance in trialBalanceList)
            {
                trialBalance.EntityState = EntityState.Added;
            }
			// Wraps the same list in a Collection, which does not copy the items, and saves them
			// all in one call on the shared transaction.
			base.SaveIQ(new Collection<TrialBalance>(trialBalanceList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Persists the specified <see cref="TrialBalance"/> instance.
        /// </summary>
        /// <param name="trialBalance">The <see cref="TrialBalance"/> instance to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entperovoders.</param>
        public virtual void Update(TrialBalance trialBalance, params string[] attachedProperties)
        {            
            // Forces Modified whatever state the entity held, so the base treats it as an existing
            // row.
            trialBalance.EntityState = EntityState.Modified;
            base.SaveIQ(trialBalance, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Persists an <see cref="TrialBalance"/> collection of <see cref="TrialBalance"/> instances to be persisted.
        /// </summary>
        /// <param name="trialBalanceList">The <see cref="TrialBalance"/> collection of <see cref="TrialBalance"/> instances to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entperovoders.</param>
        public virtual void Update(List<TrialBalance> trialBalanceList, params string[] attachedProperties)
        {
            // Marks every item Modified before the single save below. The list must not be null.
            foreach (TrialBalance trialBalance in trialBalanceList)
            {
                trialBalance.EntityState = EntityState.Modified;
            }
            // Saves the whole batch on the shared transaction, so items are committed or rolled
            // back together with other work on it.
            base.SaveIQ(new Collection<TrialBalance>(trialBalanceList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion
		
		
		#region Delete Methods

        /// <summary>
        /// Deletes a persistent object from a persistent storage.
        /// </summary>
        /// <param name="trialBalance">The <see cref="TrialBalance"/> instance to be deleted.</param>
        public virtual void Delete(TrialBalance trialBalance)
        {
            // The delete runs in the shared transaction and takes effect only on commit.
            base.DeleteIQ(trialBalance, TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a collection of persistent objects from a persistent storage.
        /// </summary>
        /// <param name="trialBalanceCollection">The of <see cref="TrialBalance"/> instances to be deleted.</param>
        public virtual void Delete(List<TrialBalance> trialBalanceCollection)
        {
            // Wraps the list without copying it and deletes every item on the shared transaction.
            base.DeleteIQ(new Collection<TrialBalance>(trialBalanceCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a collection of persistent objects that correspond to the specified condition.
        /// </summary>
        /// <param name="conditionString">Condition string (Without the WHERE keyword) that specifies which rows to delete. 
        /// Can't be null.</param>
        public virtual void Delete(string conditionString)
        {
            // Unlike Find and FindCount, this does not replace null with an empty string. The text
            // goes to the base exactly as given.
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        #endregion

        #region CommitChanges Method
        /// <summary>
        /// Commits Pending Changes (if any) to the Database
        /// </summary>
        /// <remarks>This method is used only when Transactional is turned on. If Transaction is turned off,
        /// then this method won't have any effect</remarks>
        public virtual void CommitChanges()
        {
            try
            {
                // Commits the shared TransactionManager transaction, so this includes pending work
                // from every repository that saved or deleted through it, not only this one.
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

    /// <summary>
    /// This class represents the default repository for SQL Server
    /// </summary>
    public class TrialBalanceRepository:TrialBalanceRepositoryBase
    {
		#region Constructors
        /// <summary>
        /// Creates a new <see cref="TrialBalanceRepository"/> instance.
        /// </summary>
        public TrialBalanceRepository()
        {
        }

		/// <summary>
        /// Creates a new <see cref="TrialBalanceRepository"/> instance.
        /// </summary>
        /// <param name="dataBase">The DAAB <see cref="Database"/> object.</param>
        /// <param name="connection">The DAAB wrapper <see cref="DbConnection"/> object.</param>
        public TrialBalanceRepository(Database dataBase, DbConnection connection) 
            : base(dataBase, connection)
        {
		}
		#endregion
		
    }
}
