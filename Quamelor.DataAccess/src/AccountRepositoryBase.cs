/*
 * Account rows are read, written and deleted through the generic Repository<Account> base. Each
 * public method either builds a condition string or sets an entity state, then hands off to the
 * base's IQ methods. Every lookup ends in Find, which turns a null condition into an empty one and
 * copies FindIQ's results into a fresh List. Inserts and updates mark each entity's EntityState
 * before SaveIQ. Every save and delete passes TransactionManager.Transaction, the same transaction
 * that CommitChanges commits. The concrete AccountRepository only adds constructors.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.DataAccess {
    #region Account
    public abstract class AccountRepositoryBase : Repository<Account>
        , IAccountRepository
    {

        #region Constructors

		/// <summary>
		/// The parameterless form reads TransactionManager.Database and
		/// TransactionManager.Connection when the object is built, so the repository works on the
		/// connection that TransactionManager exposes; the overload below takes both from the
		/// caller instead.
		/// </summary>
		public AccountRepositoryBase(): base (TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		public AccountRepositoryBase(Database dataBase, DbConnection connection) : base (dataBase, connection, "Quamelor.DataAccess") { }	

	    #endregion Constructors

        #region SELECT Functions
        
        #region GetAll

        /// <summary>
        /// The results of GetAllIQ are copied into a new List, so callers may add to or remove from
        /// it without touching the source sequence.
        /// </summary>
        public virtual List<Account> GetAll(params string[] attachedProperties)
        {
            return new List<Account>(GetAllIQ(attachedProperties));
        }
        #endregion GetAll

        #region GetById
        /// <summary>
        /// Both key parts go into one condition: accountId "A1" and companyId 3 give "AccountId = "
        /// + GetWhereValue("A1") + " And CompanyId = " + GetWhereValue("3"). A null accountId
        /// throws NullReferenceException at ToString before any query runs.
        /// </summary>
        public virtual Account GetById(string accountId,int companyId, params string[] attachedProperties)
        {
            List<Account> entities = Find("AccountId = " + SculptureHelpers.GetWhereValue(accountId.ToString()) + " And CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
            // Exactly one match is required: zero rows and two or more rows both return null, so a
            // caller cannot tell a missing key from a duplicated one.
            if (entities.Count == 1)
                return entities[0];
            else
                return null;
            }
        #endregion GetById
        #region GetByParentAccount

        /// <summary>
        /// Children are looked up within one company; a null parentAccountId throws at ToString
        /// before Find is reached.
        /// </summary>
        public List<Account> GetByParentAccount(int companyId,  string parentAccountId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  ParentAccountId = " + SculptureHelpers.GetWhereValue(parentAccountId.ToString()), attachedProperties);
        }
        #endregion GetByParentAccount
        #region GetByAccountClass

        /// <summary>
        /// This filter and the account-type one below have no CompanyId term, so they can return
        /// accounts of every company.
        /// </summary>
        public List<Account> GetByAccountClass(int accountClassId, params string[] attachedProperties)
        {
            return Find(" AccountClassId = " + SculptureHelpers.GetWhereValue(accountClassId.ToString()), attachedProperties);
        }
        #endregion GetByAccountClass
        #region GetByAccountType

        public List<Account> GetByAccountType(int accountTypeId, params string[] attachedProperties)
        {
            return Find(" AccountTypeId = " + SculptureHelpers.GetWhereValue(accountTypeId.ToString()), attachedProperties);
        }
        #endregion GetByAccountType
        #region GetByCompany

        public List<Account> GetByCompany(int companyId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }
        #endregion GetByCompany

        #region Find

        /// <summary>
        /// Every GetBy method above ends here. A null condition is replaced with an empty string
        /// before FindIQ, and the result is copied into a new List.
        /// </summary>
        public virtual List<Account> Find(string conditionString, params string[] attachedProperties)
        {
            if (conditionString == null)
                conditionString = string.Empty;

            return new List<Account>(FindIQ(conditionString, attachedProperties));
        }
        #endregion Find

        #region FindCount

        /// <summary>
        /// Applies the same null-to-empty rule as Find and returns the FindCountIQ value unchanged.
        /// </summary>
        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
                conditionString = string.Empty;

            return FindCountIQ(conditionString);
        }
        #endregion FindCount

        #endregion SELECT Functions

        #region Insert Functions

        #region Insert

        /// <summary>
        /// EntityState is set to Added before SaveIQ, and the change stays on the caller's object
        /// afterwards. The save is passed TransactionManager.Transaction, which CommitChanges
        /// commits.
        /// </summary>
        public virtual void Insert(Account account, params string[] attachedProperties)
        {
            account.EntityState = EntityState.Added;
            SaveIQ(account, TransactionManager.Transaction, attachedProperties);
        }


        #endregion Insert

        #region Insert

        /// <summary>
        /// Insert all list of Account.
        /// </summary>
        public virtual void Insert(List<Account> accountList, params string[] attachedProperties)
        {
            // Every entity is marked Added before the one SaveIQ call; a null list throws in this
            // loop, and an empty one reaches SaveIQ with nothing marked.
            foreach (Account entity in accountList)
            {
                entity.EntityState = EntityState.Added;
            }

            SaveIQ(new Collection<Account>(accountList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion Insert

        #endregion Insert Functions

        #region Update Functions

 
        #region Update

        /// <summary>
        /// Works like the single Insert but sets EntityState.Changed on the caller's object before
        /// SaveIQ.
        /// </summary>
        public virtual void Update(Account account, params string[] attachedProperties)
        {
            account.EntityState = EntityState.Changed;
            SaveIQ(account, TransactionManager.Transaction, attachedProperties);
        }


        #endregion Update

        #region Update

        /// <summary>
        /// Save all changes in all list of Account.
        /// </summary>
        public virtual void Update(List<Account> accountList, params string[] attachedProperties)
        {
            foreach (Account entity in accountList)
            {
                entity.EntityState = EntityState.Changed;
            }
            
            SaveIQ(new Collection<Account>(accountList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion Update

        #endregion Update Functions

        #region Delete Functions
 
        #region Delete

        /// <summary>
        /// Delete the specific Account object.
        /// </summary>
        /// <param name="account">The Account object.</param>
        public virtual void Delete(Account account)
        {
            // No EntityState is set here, unlike Insert and Update; the entity goes to DeleteIQ as
            // given, within the shared transaction.
            DeleteIQ(account, TransactionManager.Transaction);
        }
        #endregion Delete

        #region Delete

        /// <summary>
        /// Delete all list of Account object.
        /// </summary>
        /// <param name="accountCollection">Array of Account object.</param>
        public virtual void Delete(List<Account> accountCollection)
        {
            DeleteIQ(new Collection<Account>(accountCollection), TransactionManager.Transaction);
        }

        #endregion Delete

        #region Delete
        /// <summary>
        /// Delete Account that matches specified Where clause.
        /// </summary>
        /// <param name="conditionString">The specified Where clause.</param>
        public virtual void Delete(string conditionString)
        {
            // Unlike Find, a null condition is not replaced; conditionString reaches DeleteIQ
            // unchanged.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        #endregion Delete

        #endregion Delete Functions
      
        #region CommitChanges

        /// <summary>
        /// Save all changes in Account table to the database server.
        /// </summary>
        public virtual void CommitChanges()
        {
            // The shared transaction is committed for every repository using it; errors from
            // Commit are passed on to the caller.
            try
            {
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }
        #endregion CommitChanges

    } // End Repository Base Class

    #endregion Repository Base Class
} // End Namespace

#region Repository Class
namespace Quamelor.DataAccess
{
    #region Account
    /// <summary>
    /// All behavior comes from AccountRepositoryBase; this class only forwards constructors.
    /// </summary>
    public class AccountRepository : AccountRepositoryBase
    {
	    #region Constructors

        #region Constructors
		/// <summary>
		/// The empty body runs the base parameterless constructor, which takes the database and
		/// connection from TransactionManager.
		/// </summary>
		public AccountRepository() { }
		public AccountRepository(Database dataBase, DbConnection connection): base(dataBase, connection) { }	

	    #endregion Constructors
		#endregion Constructors
    }
    #endregion Account
}
#endregion Repository Class
