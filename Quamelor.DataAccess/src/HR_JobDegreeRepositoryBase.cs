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
	/// HR_JobDegreeRepositoryBase
	/// </summary>	
	public abstract class HR_JobDegreeRepositoryBase : Repository<HR_JobDegree>, IHR_JobDegreeRepository
	{
		#region Constructors
		/// <summary>
		/// Binds to the shared TransactionManager database and connection.
		/// </summary>
		public HR_JobDegreeRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		/// <summary>
		/// Uses a caller-supplied database and connection.
		/// </summary>
		public HR_JobDegreeRepositoryBase(Database dataBase, DbConnection connection) 
            : base(dataBase, connection, "Quamelor.DataAccess") { }
		#endregion

		#region GetAll

        /// <summary>
        /// Select all records from the HR_JobDegree table.
        /// </summary>
        /// <param name='attachedProperties'>the attachedProperties</param>
        /// <returns>IList of HR_JobDegree</returns>
        public virtual List<HR_JobDegree> GetAll(params string[] attachedProperties)
        {
            // Copies the base sequence into a new List.
            return new List<HR_JobDegree>(GetAllIQ(attachedProperties));
        }
		#endregion

		#region GetById

        /// <summary>
        /// Selects a record from the HR_JobDegree table by a primary key.
        /// </summary>
        /// <param name='jobDegreeId'>the JobDegreeId field</param>
        /// <param name='attachedProperties'>the attachedProperties</param>
        /// <returns>Returns a HR_JobDegree instance</returns>
        public virtual HR_JobDegree GetById(string jobDegreeId, params string[] attachedProperties) 
        {
            // The string key is passed through GetWhereValue. A null jobDegreeId throws
            // NullReferenceException on ToString.
            List<HR_JobDegree> results = Find("JobDegreeId = " + SculptureHelpers.GetWhereValue(jobDegreeId.ToString()), attachedProperties);

			// Only a single match is returned. Zero or several matches give null.
			if (results.Count == 1)
			{
                return results[0];
			}
			
			return null;
        }
		#endregion

		# region Find

        /// <summary>
        /// Selects a record from the HR_JobDegree table by passing a custom WHERE clause.
        /// </summary>
        /// <param name='conditionString'>the custom SQL WHERE clause</param>
        /// <param name='attachedProperties'>string array of custom properties</param>
        /// <returns>Returns a HR_JobDegree instance</returns>
        public virtual List<HR_JobDegree> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string.
            if (conditionString == null) conditionString = string.Empty;
            // The condition is used as raw SQL text in the query.
            return new List<HR_JobDegree>(FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Selects an int number that represents count of records from the HR_JobDegree table by passing a custom WHERE clause.
        /// </summary>
        /// <param name='conditionString'>the custom SQL WHERE clause</param>
        /// <returns>Returns an int instance</returns>
        public virtual int FindCount(string conditionString)
        {
            // Turns null into an empty string, then counts the matching rows.
            if (conditionString == null) conditionString = string.Empty;
            return FindCountIQ(conditionString);
        }
		#endregion

		#region Transaction operations

		#region Insert

        /// <summary>
        /// Insert a new record into the HR_JobDegree table using a typed entity.
        /// </summary>
        /// <param name='hR_JobDegree'>the HR_JobDegree instance</param>
        public virtual void Insert(HR_JobDegree hR_JobDegree, params string[] attachedProperties)
        {
            // The state must be Added before SaveIQ so the row is inserted.
            hR_JobDegree.EntityState = EntityState.Added;
            // Waits for CommitChanges on the shared transaction.
            SaveIQ(hR_JobDegree, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Insert a new record into the HR_JobDegree table using a typed list of entities.
        /// </summary>
        /// <param name='hR_JobDegreeList'>the HR_JobDegree instance</param>
        public virtual void Insert(List<HR_JobDegree> hR_JobDegreeList, params string[] attachedProperties)
        {
            // All items are marked as Added first. A null list throws before anything is saved.
            foreach (HR_JobDegree item in hR_JobDegreeList)
                item.EntityState = EntityState.Added;

            // The wrapper shares the list's items, so the marked objects are what get saved.
            SaveIQ(new System.Collections.ObjectModel.Collection<HR_JobDegree>(hR_JobDegreeList), TransactionManager.Transaction, attachedProperties);
        }
		#endregion
	
		#region Update

        /// <summary>
        /// Update a new record into the HR_JobDegree table using a typed entity.
        /// </summary>
        /// <param name='hR_JobDegree'>the HR_JobDegree instance</param>
        public virtual void Update(HR_JobDegree hR_JobDegree, params string[] attachedProperties)
        {
            // Modified makes SaveIQ update the existing row.
            hR_JobDegree.EntityState = EntityState.Modified;
            SaveIQ(hR_JobDegree, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Update a new record into the HR_JobDegree table using a typed list of entities.
        /// </summary>
        /// <param name='hR_JobDegreeList'>the HR_JobDegree instance</param>
        public virtual void Update(List<HR_JobDegree> hR_JobDegreeList, params string[] attachedProperties)
        {
            // Every item in the list is saved as an update in one call.
            foreach (HR_JobDegree item in hR_JobDegreeList)
                item.EntityState = EntityState.Modified;

            SaveIQ(new System.Collections.ObjectModel.Collection<HR_JobDegree>(hR_JobDegreeList), TransactionManager.Transaction, attachedProperties);
        }
		#endregion

		#region Delete

        /// <summary>
        /// Deletes a row from the HR_JobDegree table using a HR_JobDegree instance.
        /// </summary>
        /// <param name='hR_JobDegree'>the HR_JobDegree instance</param>
        public virtual void Delete(HR_JobDegree hR_JobDegree)
        {
            // The row is removed within the shared transaction.
            DeleteIQ(hR_JobDegree, TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a set of rows from the HR_JobDegree table using a List of HR_JobDegree instances.
        /// </summary>
        /// <param name='hR_JobDegreeCollection'>the HR_JobDegree collection</param>
        public virtual void Delete(List<HR_JobDegree> hR_JobDegreeCollection)
        {
            // Deletes every listed row in the shared transaction.
            DeleteIQ(new System.Collections.ObjectModel.Collection<HR_JobDegree>(hR_JobDegreeCollection), TransactionManager.Transaction);
        }
        
        /// <summary>
        /// Deletes a set of rows from the HR_JobDegree table using a custom WHERE clause
        /// </summary>
        /// <param name='conditionString'>the custom SQL WHERE clause</param>
        public virtual void Delete(String conditionString)
        {
            // The condition is not null-checked here.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
		#endregion
		
		#region CommitChanges
		
        /// <summary>
        /// Commits a set of changes to database by the current transaction 
        /// </summary>        
        public virtual void CommitChanges()
        {
			// Any commit failure is passed on to the caller.
			try 
			{
				// Commits all pending work on the shared transaction.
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
