using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// MenuNameRepositoryBase
	/// </summary>	
	public abstract class MenuNameRepositoryBase : Repository<MenuName>, IMenuNameRepository
	{
		#region Constructors
		/// <summary>
		/// Uses the shared TransactionManager connection, so this repository's changes fall under
		/// the common transaction.
		/// </summary>
		public MenuNameRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		/// <summary>
		/// Takes an explicit database and connection instead of the shared ones.
		/// </summary>
		public MenuNameRepositoryBase(Database dataBase, DbConnection connection) 
            : base(dataBase, connection, "Quamelor.DataAccess") { }
		#endregion

		#region GetAll

        /// <summary>
        /// Select all records from the MenuName table.
        /// </summary>
        /// <param name='attachedProperties'>the attachedProperties</param>
        /// <returns>IList of MenuName</returns>
        public virtual List<MenuName> GetAll(params string[] attachedProperties)
        {
            // Returns a fresh List built from the base result.
            return new List<MenuName>(GetAllIQ(attachedProperties));
        }
		#endregion

		#region GetById

        /// <summary>
        /// Selects a record from the MenuName table by a primary key.
        /// </summary>
        /// <param name='menuSysName'>the MenuSysName field</param>
        /// <param name='attachedProperties'>the attachedProperties</param>
        /// <returns>Returns a MenuName instance</returns>
        public virtual MenuName GetById(string menuSysName, params string[] attachedProperties) 
        {
            // The key is a string. ToString on a null menuSysName throws NullReferenceException
            // before any query runs.
            List<MenuName> results = Find("MenuSysName = " + SculptureHelpers.GetWhereValue(menuSysName.ToString()), attachedProperties);

			// Returns the row only when exactly one matches. No match, or several, gives null.
			if (results.Count == 1)
			{
                return results[0];
			}
			
			return null;
        }
		#endregion

		#region Get(WhereConditionsMethods)

        /// <summary>
        /// Gets a record from the MenuName table by a ModuleId foreign key
        /// </summary>
        /// <param name='moduleId'>the ModuleId field</param>
        /// <param name='attachedProperties'>the attachedProperties</param>
        /// <returns>Returns a List of MenuName instance</returns>
        public List<MenuName> GetByModule(Int32 moduleId, params string[] attachedProperties)
        {
            // Returns every menu name for the module. The id is joined into the condition text.
            return Find(" ModuleId = " + SculptureHelpers.GetWhereValue(moduleId.ToString()), attachedProperties);
        }


		#endregion

		# region Find

        /// <summary>
        /// Selects a record from the MenuName table by passing a custom WHERE clause.
        /// </summary>
        /// <param name='conditionString'>the custom SQL WHERE clause</param>
        /// <param name='attachedProperties'>string array of custom properties</param>
        /// <returns>Returns a MenuName instance</returns>
        public virtual List<MenuName> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string before it reaches FindIQ.
            if (conditionString == null) conditionString = string.Empty;
            // The condition string is sent as raw SQL text.
            return new List<MenuName>(FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Selects an int number that represents count of records from the MenuName table by passing a custom WHERE clause.
        /// </summary>
        /// <param name='conditionString'>the custom SQL WHERE clause</param>
        /// <returns>Returns an int instance</returns>
        public virtual int FindCount(string conditionString)
        {
            // Treats null the same way Find does, then returns the row count.
            if (conditionString == null) conditionString = string.Empty;
            return FindCountIQ(conditionString);
        }
		#endregion

		#region Transaction operations

		#region Insert

        /// <summary>
        /// Insert a new record into the MenuName table using a typed entity.
        /// </summary>
        /// <param name='menuName'>the MenuName instance</param>
        public virtual void Insert(MenuName menuName, params string[] attachedProperties)
        {
            // The Added state tells SaveIQ to insert. Set it before the save.
            menuName.EntityState = EntityState.Added;
            // The insert joins the shared transaction. CommitChanges must be called to keep it.
            SaveIQ(menuName, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Insert a new record into the MenuName table using a typed list of entities.
        /// </summary>
        /// <param name='menuNameList'>the MenuName instance</param>
        public virtual void Insert(List<MenuName> menuNameList, params string[] attachedProperties)
        {
            // Marks every item before the single batch save. A null list throws here.
            foreach (MenuName item in menuNameList)
                item.EntityState = EntityState.Added;

            // The collection wraps the list, so the marked objects are the ones saved.
            SaveIQ(new System.Collections.ObjectModel.Collection<MenuName>(menuNameList), TransactionManager.Transaction, attachedProperties);
        }
		#endregion
	
		#region Update

        /// <summary>
        /// Update a new record into the MenuName table using a typed entity.
        /// </summary>
        /// <param name='menuName'>the MenuName instance</param>
        public virtual void Update(MenuName menuName, params string[] attachedProperties)
        {
            // The Modified state tells SaveIQ to update the existing row.
            menuName.EntityState = EntityState.Modified;
            SaveIQ(menuName, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Update a new record into the MenuName table using a typed list of entities.
        /// </summary>
        /// <param name='menuNameList'>the MenuName instance</param>
        public virtual void Update(List<MenuName> menuNameList, params string[] attachedProperties)
        {
            // Every item in the list is saved as an update.
            foreach (MenuName item in menuNameList)
                item.EntityState = EntityState.Modified;

            SaveIQ(new System.Collections.ObjectModel.Collection<MenuName>(menuNameList), TransactionManager.Transaction, attachedProperties);
        }
		#endregion

		#region Delete

        /// <summary>
        /// Deletes a row from the MenuName table using a MenuName instance.
        /// </summary>
        /// <param name='menuName'>the MenuName instance</param>
        public virtual void Delete(MenuName menuName)
        {
            // The delete waits for commit in the shared transaction.
            DeleteIQ(menuName, TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a set of rows from the MenuName table using a List of MenuName instances.
        /// </summary>
        /// <param name='menuNameCollection'>the MenuName collection</param>
        public virtual void Delete(List<MenuName> menuNameCollection)
        {
            // Deletes all rows in the list within the shared transaction.
            DeleteIQ(new System.Collections.ObjectModel.Collection<MenuName>(menuNameCollection), TransactionManager.Transaction);
        }
        
        /// <summary>
        /// Deletes a set of rows from the MenuName table using a custom WHERE clause
        /// </summary>
        /// <param name='conditionString'>the custom SQL WHERE clause</param>
        public virtual void Delete(String conditionString)
        {
            // Passes the condition through as given, with no null handling.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
		#endregion
		
		#region CommitChanges
		
        /// <summary>
        /// Commits a set of changes to database by the current transaction 
        /// </summary>        
        public virtual void CommitChanges()
        {
			// If Commit fails, the exception is passed to the caller.
			try 
			{
				// Commits every pending change on the shared transaction, not only the changes
				// made through this repository.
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
