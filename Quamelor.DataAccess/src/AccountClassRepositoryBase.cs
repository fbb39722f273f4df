/*
 * Gives typed access to AccountClass rows by wrapping the generic base repository's IQ methods in
 * List-returning calls. Reads build a condition string and go through Find. Writes set each
 * entity's EntityState and hand TransactionManager's shared transaction to SaveIQ or DeleteIQ, so
 * they stay pending until CommitChanges commits that transaction. Both constructors pass the same
 * fixed string to the base.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public abstract class AccountClassRepositoryBase : Repository<AccountClass>, IAccountClassRepository
    {
        /// <summary>
        /// Takes the database and connection from TransactionManager, so every instance built this
        /// way shares them with other repositories built the same way.
        /// </summary>
        public AccountClassRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        { }

	public AccountClassRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
        { }

        /// <summary>
        /// new List copies the base sequence, so callers can change the returned list freely.
        /// </summary>
        public virtual List<AccountClass> GetAll(params string[] attachedProperties)
        {
            return new List<AccountClass>(GetAllIQ(attachedProperties));
        }

    	/// <summary>
    	/// Returns the entity only when exactly one row matches; zero matches and several matches
    	/// both give null. For id 7 the condition is "AccountClassId = " followed by
    	/// GetWhereValue("7").
    	/// </summary>
    	public virtual AccountClass GetById(int accountClassId, params string[] attachedProperties)
		{
			List<AccountClass> accountClassList = Find("AccountClassId = " + SculptureHelpers.GetWhereValue(accountClassId.ToString()), attachedProperties);
			
			if (accountClassList.Count == 1)
                return accountClassList[0];
			else
				return null;
		}

        public virtual List<AccountClass> Find(string conditionString, params string[] attachedProperties)
        {
            // FindIQ always receives a string, never null.
            if (conditionString == null)
                conditionString = string.Empty;

            return new List<AccountClass>(FindIQ(conditionString, attachedProperties));
        }

        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
                conditionString = string.Empty;
            
            return FindCountIQ(conditionString);
        }

        public virtual void Insert(AccountClass accountClass, params string[] attachedProperties)
        {
            // Any earlier state is overwritten, and the write joins the shared transaction, so it
            // is not final until CommitChanges.
            accountClass.EntityState = EntityState.Added;
            SaveIQ(accountClass, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<AccountClass> accountClassList, params string[] attachedProperties)
        {
            // Every element is marked before the single SaveIQ call; an empty list still reaches
            // SaveIQ.
            foreach (AccountClass accountClass in accountClassList)
                accountClass.EntityState = EntityState.Added;
            SaveIQ(new Collection<AccountClass>(accountClassList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(AccountClass accountClass, params string[] attachedProperties)
        {
			accountClass.EntityState = EntityState.Modified;
            SaveIQ(accountClass, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<AccountClass> accountClassList, params string[] attachedProperties)
        {
            foreach (AccountClass accountClass in accountClassList)
				accountClass.EntityState = EntityState.Modified;
            SaveIQ(new Collection<AccountClass>(accountClassList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// No EntityState is set here; the entity reaches DeleteIQ unchanged.
        /// </summary>
        public virtual void Delete(AccountClass accountClass)
        {
            DeleteIQ(accountClass, TransactionManager.Transaction);
        }

        public virtual void Delete(List<AccountClass> accountClassCollection)
        {
            DeleteIQ(new Collection<AccountClass>(accountClassCollection), TransactionManager.Transaction);
        }
        
        /// <summary>
        /// Unlike Find and FindCount, a null condition is not replaced before it reaches DeleteIQ.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        
		/// <summary>
		/// Commits the shared transaction, which covers every repository using it. An exception
		/// from Commit is rethrown to the caller.
		/// </summary>
		public virtual void CommitChanges()

		{
			try
			{
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}		
		}
    }	
    
    
}
