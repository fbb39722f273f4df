#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
#endregion

namespace Quamelor.DataAccess
{
	#region ModuleRepositoryBase
    /// <summary>
    /// Represents the base class for <c>ModuleRepository</c> class that provides all the 
    /// data access method for the <c>Module</c> business entity. 
    /// In order to customize the business data access functionalities the <c>ModuleRepository</c> 
    /// class should be used instead of this class. 
    /// </summary>
    public abstract class ModuleRepositoryBase : Repository<Module>, IModuleRepository
    {
        /// <summary>
        /// Creates a new instance of <c>ModuleRepositoryBase</c> class.
        /// </summary>
        public ModuleRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
        
        /// <summary>
        /// Creates a new instance of <c>ModuleRepositoryBase</c> class with 
        /// a specified <c>Database</c> and a <c>DbConnection</c>.
        /// </summary>
        /// <param name="dataBase">The specified <c>Database</c> object.</param>
        /// <param name="connection">The specified database connection.</param>
        /// <remarks>
        /// For execution of the query the connection property is used. In the
        /// case of a NULL connection, a new connection is created and the query execution
        /// process is proceeded. Otherwise the specified connection value is used for 
        /// the query execution.
        /// </remarks>
		public ModuleRepositoryBase(Database dataBase, DbConnection connection) 
            : base(dataBase, connection, "Quamelor.DataAccess") { }

		/// <summary>
        /// Returns a collection of <c>Module</c> objects with their
        /// matching values.
        /// </summary>
        /// <param name="attachedProperties"></param>
		/// <returns>
        /// A <c>List&lt;Module&gt;</c> object.
        /// </returns>
		public virtual List<Module> GetAll(params string[] attachedProperties)
		{
            // The query builder is run against the shared Database and connection chosen in the
            // constructor, and each name in attachedProperties asks it to load that related
            // property along with every row.
            IQueryable<Module> iq = base.GetAllIQ(attachedProperties);

			// Building the List enumerates the query once, so the rows are read here and callers
			// get a detached in-memory list, not a deferred query.
			return new List<Module>(iq);
		}
        
		/// <summary>
        /// Gets <c>Module</c> objects with their matching values.
        /// </summary>
        /// <param name="moduleId">The module identifier.</param>
        /// <param name="attachedProperties"></param>
		/// <returns>
        /// A <c>Module</c> object.
        /// </returns>
		public virtual Module GetById(int moduleId, params string[] attachedProperties)
		{
            // The id is turned into text and passed through SculptureHelpers.GetWhereValue before
            // it is joined to the column name, so the lookup goes through the same text-condition
            // path as Find.
            List<Module> moduleCollection
                 = this.Find("ModuleId = " 
			         + SculptureHelpers.GetWhereValue(moduleId.ToString()), 
					 attachedProperties);

            // Exactly one match returns that entity; no match, and also more than one match,
            // return null, so callers cannot tell a missing row from a duplicate id.
            if (moduleCollection.Count == 1)
                return moduleCollection[0];
			else
				return null;
		}
        
		/// <summary>
        /// Returns a collection of <c>Module</c> objects with their
        /// matching values.
        /// </summary>
        /// <param name="conditionString">The given criteria to find the records.</param>
        /// <param name="attachedProperties"></param>
		/// <returns>
        /// A <c>List&lt;Module&gt;</c> object.
        /// </returns>
		public virtual List<Module> Find(string conditionString, params string[] attachedProperties)
		{
            // A null condition becomes an empty string, so the base query always receives a string
            // rather than null.
            if (conditionString == null)
                conditionString = string.Empty;

            // The condition is plain SQL text without the WHERE keyword, and the attached property
            // names ask for related data to be loaded with each row.
            IQueryable<Module> iq = base.FindIQ(conditionString, attachedProperties);

			// Copying into a List runs the query now, so later changes to the database do not show
			// up in the returned list.
			return new List<Module>(iq);
		}

        /// <summary>
        /// Returns the total number of records satisied by the given condition.
        /// </summary>
        /// <param name="conditionString">Specifies a statement for filtering records. SQL Syntax (Do not include 'Where' keyword)</param>
        /// <returns>
        /// An <c>Int32</c> object.
        /// </returns>
		public virtual int FindCount(string conditionString)
		{
			// A null condition becomes an empty string here as well, so counting and Find treat a
			// missing condition the same way.
			if (conditionString == null)
                conditionString = string.Empty;

            // Only the count is returned, so no entities are built for rows that merely need to be
            // counted.
            return base.FindCountIQ(conditionString);
		}
		
		/// <summary>
        /// Insert a <c>Module</c> object.
        /// </summary>
        /// <param name="module">The <c>Module</c> object to be inserted.</param>
        /// <param name="attachedProperties"></param>
		public virtual void Insert(Module module, params string[] attachedProperties)
		{
			// Insert and Update both call SaveIQ, so only this state tells the save to add the
			// row; set it before saving.
			module.EntityState = EntityState.Added;
            // The save joins TransactionManager.Transaction, so the new row is kept only once that
            // shared transaction is committed.
            base.SaveIQ(module, TransactionManager.Transaction, attachedProperties);
		}
        
		/// <summary>
        /// Insert a colletion of <c>Module</c> objects.
        /// </summary>
        /// <param name="moduleList">The <c>Module</c> objects to be inserted.</param>
        /// <param name="attachedProperties"></param>
		public virtual void Insert(List<Module> moduleList, params string[] attachedProperties)
		{
            // Every item is marked Added before the single save call, so the whole batch goes in
            // as inserts. A null list throws here, before anything is saved.
            foreach (Module entity in moduleList)
                entity.EntityState = EntityState.Added;

            // Collection wraps the same list without copying it, so the entities saved are the
            // very objects whose state was just set.
            base.SaveIQ(new Collection<Module>(moduleList), TransactionManager.Transaction, attachedProperties);
		}
        
		/// <summary>
        /// Update a <c>Module</c> object.
        /// </summary>
        /// <param name="module">The <c>Module</c> object to be updated.</param>
        /// <param name="attachedProperties"></param>
		public virtual void Update(Module module, params string[] attachedProperties)
		{
			// Marking the entity Changed is what makes SaveIQ update the existing row instead of
			// inserting a new one.
			module.EntityState = EntityState.Changed;
            // The update runs inside the shared transaction and lasts only if that transaction is
            // later committed.
            base.SaveIQ(module, TransactionManager.Transaction, attachedProperties);
		}
        
		/// <summary>
        /// Update a colletion of <c>Module</c> objects.
        /// </summary>
        /// <param name="moduleList">The <c>Module</c> objects to be updated.</param>
        /// <param name="attachedProperties"></param>
		public virtual void Update(List<Module> moduleList, params string[] attachedProperties)
		{
			// All entities are set to Changed first, so one save call updates the whole batch.
			foreach (Module entity in moduleList)
                entity.EntityState = EntityState.Changed;

			// The wrapped list and the shared transaction are handed to one save call for the
			// whole batch.
			base.SaveIQ(new Collection<Module>(moduleList), TransactionManager.Transaction, attachedProperties);
		}
        
		/// <summary>
        /// Delete a <c>Module</c> object.
        /// </summary>
        /// <param name="module">The <c>Module</c> object to be deleted.</param>
		public virtual void Delete(Module module)
		{
			// The delete joins the shared transaction, so it is undone if that transaction is
			// rolled back rather than committed.
			base.DeleteIQ(module, TransactionManager.Transaction);
		}
        
		/// <summary>
        /// Delete a collection of <c>Module</c> objects.
        /// </summary>
        /// <param name="moduleCollection">The <c>Module</c> objects to be deleted.</param>
		public virtual void Delete(List<Module> moduleCollection)
		{
			// The whole list is removed through one call within the shared transaction; the list
			// is wrapped, not copied.
			base.DeleteIQ(new Collection<Module>(moduleCollection), TransactionManager.Transaction);
		}
        
		/// <summary>
        /// Delete a <c>Module</c> object.
        /// </summary>
        /// <param name="conditionString">The given criteria to find the records.</param>	
		public virtual void Delete(string conditionString)
		{
			// Every row that matches the SQL condition is deleted within the shared transaction,
			// so a broad condition removes many rows at once.
			base.DeleteIQ(conditionString, TransactionManager.Transaction);
		}

        /// <summary>
        /// Commit all changes made in a transaction.
        /// </summary>
        public virtual void CommitChanges()
        {
            try
            {
                // Committing ends the shared transaction, which every repository built on
                // TransactionManager uses for its saves and deletes.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }

    }
	#endregion


	#region ModuleRepository
    /// <summary>
    /// Represents the concrete class for <c>ModuleRepositoryBase</c> class with added functionality.
    /// By default, this class inherits all the features from base class. To add a new method 
    /// or to customize the default behaviours of a the method in the base class the method 
    /// with the same signature should be added in this class.  
    /// </summary>
	public class ModuleRepository : ModuleRepositoryBase
    {
        /// <summary>
        /// Creates a new instance of <c>ModuleRepository</c> class.
        /// </summary>
        public ModuleRepository() : base() { }

		/// <summary>
        /// Creates a new instance of <c>ModuleRepository</c> class.
        /// </summary>
        /// <param name="dataBase">The specified <c>Database</c> object.</param>
        /// <param name="connection">The specified database connection.</param>
        /// <remarks>
        /// For execution of the query the connection property is used. In the
        /// case of a NULL connection, a new connection is created and the query execution
        /// process is proceeded. Otherwise the specified connection value is used for 
        /// the query execution.
        /// </remarks>
        public ModuleRepository(Database dataBase, DbConnection connection) 
            : base(dataBase, connection) { }

    }
	#endregion
}
