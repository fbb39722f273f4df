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
	#region HR_SalaryCollectingWayRepositoryBase
    /// <summary>
    /// Represents the base class for <c>HR_SalaryCollectingWayRepository</c> class that provides all the 
    /// data access method for the <c>HR_SalaryCollectingWay</c> business entity. 
    /// In order to customize the business data access functionalities the <c>HR_SalaryCollectingWayRepository</c> 
    /// class should be used instead of this class. 
    /// </summary>
    public abstract class HR_SalaryCollectingWayRepositoryBase : Repository<HR_SalaryCollectingWay>, IHR_SalaryCollectingWayRepository
    {
        /// <summary>
        /// Creates a new instance of <c>HR_SalaryCollectingWayRepositoryBase</c> class.
        /// </summary>
        public HR_SalaryCollectingWayRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
        
        /// <summary>
        /// Creates a new instance of <c>HR_SalaryCollectingWayRepositoryBase</c> class with 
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
		public HR_SalaryCollectingWayRepositoryBase(Database dataBase, DbConnection connection) 
            : base(dataBase, connection, "Quamelor.DataAccess") { }

		/// <summary>
        /// Returns a collection of <c>HR_SalaryCollectingWay</c> objects with their
        /// matching values.
        /// </summary>
        /// <param name="attachedProperties"></param>
		/// <returns>
        /// A <c>List&lt;HR_SalaryCollectingWay&gt;</c> object.
        /// </returns>
		public virtual List<HR_SalaryCollectingWay> GetAll(params string[] attachedProperties)
		{
            // The query uses the shared Database and connection, and each name in
            // attachedProperties asks for that related property to be loaded with every row.
            IQueryable<HR_SalaryCollectingWay> iq = base.GetAllIQ(attachedProperties);

			// Building the List enumerates the query once, so all rows are read here and returned
			// as a detached list.
			return new List<HR_SalaryCollectingWay>(iq);
		}
        
		/// <summary>
        /// Gets <c>HR_SalaryCollectingWay</c> objects with their matching values.
        /// </summary>
        /// <param name="salaryCollectingWayId">The salary collecting way identifier.</param>
        /// <param name="attachedProperties"></param>
		/// <returns>
        /// A <c>HR_SalaryCollectingWay</c> object.
        /// </returns>
		public virtual HR_SalaryCollectingWay GetById(int salaryCollectingWayId, params string[] attachedProperties)
		{
            // The id is converted to text and passed through SculptureHelpers.GetWhereValue before
            // being joined to the column name, and the result goes to Find as a condition.
            List<HR_SalaryCollectingWay> hR_SalaryCollectingWayCollection
                 = this.Find("SalaryCollectingWayId = " 
			         + SculptureHelpers.GetWhereValue(salaryCollectingWayId.ToString()), 
					 attachedProperties);

            // One match returns that record; zero matches, and also several matches, return null.
            if (hR_SalaryCollectingWayCollection.Count == 1)
                return hR_SalaryCollectingWayCollection[0];
			else
				return null;
		}
        
		/// <summary>
        /// Returns a collection of <c>HR_SalaryCollectingWay</c> objects with their
        /// matching values.
        /// </summary>
        /// <param name="conditionString">The given criteria to find the records.</param>
        /// <param name="attachedProperties"></param>
		/// <returns>
        /// A <c>List&lt;HR_SalaryCollectingWay&gt;</c> object.
        /// </returns>
		public virtual List<HR_SalaryCollectingWay> Find(string conditionString, params string[] attachedProperties)
		{
            // A null condition becomes an empty string, so the base query always receives a string
            // rather than null.
            if (conditionString == null)
                conditionString = string.Empty;

            // The condition is plain SQL text without the WHERE keyword; the attached names ask
            // for related data to be loaded with each row.
            IQueryable<HR_SalaryCollectingWay> iq = base.FindIQ(conditionString, attachedProperties);

			// Copying into a List runs the query now and returns a snapshot.
			return new List<HR_SalaryCollectingWay>(iq);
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
			// A null condition is treated like the empty string, the same way Find treats it.
			if (conditionString == null)
                conditionString = string.Empty;

            // Only the count is returned; no entities are built.
            return base.FindCountIQ(conditionString);
		}
		
		/// <summary>
        /// Insert a <c>HR_SalaryCollectingWay</c> object.
        /// </summary>
        /// <param name="hR_SalaryCollectingWay">The <c>HR_SalaryCollectingWay</c> object to be inserted.</param>
        /// <param name="attachedProperties"></param>
		public virtual void Insert(HR_SalaryCollectingWay hR_SalaryCollectingWay, params string[] attachedProperties)
		{
			// Insert and Update share SaveIQ, so this Added state is what makes the save insert
			// the record; set it before saving.
			hR_SalaryCollectingWay.EntityState = EntityState.Added;
            // The insert is part of TransactionManager.Transaction and is kept only when that
            // shared transaction is committed.
            base.SaveIQ(hR_SalaryCollectingWay, TransactionManager.Transaction, attachedProperties);
		}
        
		/// <summary>
        /// Insert a colletion of <c>HR_SalaryCollectingWay</c> objects.
        /// </summary>
        /// <param name="hR_SalaryCollectingWayList">The <c>HR_SalaryCollectingWay</c> objects to be inserted.</param>
        /// <param name="attachedProperties"></param>
		public virtual void Insert(List<HR_SalaryCollectingWay> hR_SalaryCollectingWayList, params string[] attachedProperties)
		{
            // Each record is marked Added before the single save call, so the batch is all
            // inserts. A null list throws here, before anything is saved.
            foreach (HR_SalaryCollectingWay entity in hR_SalaryCollectingWayList)
                entity.EntityState = EntityState.Added;

            // Collection wraps the list without copying it, so the saved objects are the ones
            // whose state was just set.
            base.SaveIQ(new Collection<HR_SalaryCollectingWay>(hR_SalaryCollectingWayList), TransactionManager.Transaction, attachedProperties);
		}
        
		/// <summary>
        /// Update a <c>HR_SalaryCollectingWay</c> object.
        /// </summary>
        /// <param name="hR_SalaryCollectingWay">The <c>HR_SalaryCollectingWay</c> object to be updated.</param>
        /// <param name="attachedProperties"></param>
		public virtual void Update(HR_SalaryCollectingWay hR_SalaryCollectingWay, params string[] attachedProperties)
		{
			// The Changed state makes SaveIQ update the existing row rather than insert a new one.
			hR_SalaryCollectingWay.EntityState = EntityState.Changed;
            // The update runs within the shared transaction and lasts only after a commit.
            base.SaveIQ(hR_SalaryCollectingWay, TransactionManager.Transaction, attachedProperties);
		}
        
		/// <summary>
        /// Update a colletion of <c>HR_SalaryCollectingWay</c> objects.
        /// </summary>
        /// <param name="hR_SalaryCollectingWayList">The <c>HR_SalaryCollectingWay</c> objects to be updated.</param>
        /// <param name="attachedProperties"></param>
		public virtual void Update(List<HR_SalaryCollectingWay> hR_SalaryCollectingWayList, params string[] attachedProperties)
		{
			// All records are marked Changed first, so one save call updates the whole batch.
			foreach (HR_SalaryCollectingWay entity in hR_SalaryCollectingWayList)
                entity.EntityState = EntityState.Changed;

			// The wrapped list and the shared transaction are handed to one save call for the
			// whole batch.
			base.SaveIQ(new Collection<HR_SalaryCollectingWay>(hR_SalaryCollectingWayList), TransactionManager.Transaction, attachedProperties);
		}
        
		/// <summary>
        /// Delete a <c>HR_SalaryCollectingWay</c> object.
        /// </summary>
        /// <param name="hR_SalaryCollectingWay">The <c>HR_SalaryCollectingWay</c> object to be deleted.</param>
		public virtual void Delete(HR_SalaryCollectingWay hR_SalaryCollectingWay)
		{
			// The delete joins the shared transaction and is undone if that transaction is rolled
			// back.
			base.DeleteIQ(hR_SalaryCollectingWay, TransactionManager.Transaction);
		}
        
		/// <summary>
        /// Delete a collection of <c>HR_SalaryCollectingWay</c> objects.
        /// </summary>
        /// <param name="hR_SalaryCollectingWayCollection">The <c>HR_SalaryCollectingWay</c> objects to be deleted.</param>
		public virtual void Delete(List<HR_SalaryCollectingWay> hR_SalaryCollectingWayCollection)
		{
			// The list is removed through one call in the shared transaction; it is wrapped, not
			// copied.
			base.DeleteIQ(new Collection<HR_SalaryCollectingWay>(hR_SalaryCollectingWayCollection), TransactionManager.Transaction);
		}
        
		/// <summary>
        /// Delete a <c>HR_SalaryCollectingWay</c> object.
        /// </summary>
        /// <param name="conditionString">The given criteria to find the records.</param>	
		public virtual void Delete(string conditionString)
		{
			// Every row matching the SQL condition is deleted within the shared transaction.
			base.DeleteIQ(conditionString, TransactionManager.Transaction);
		}

        /// <summary>
        /// Commit all changes made in a transaction.
        /// </summary>
        public virtual void CommitChanges()
        {
            try
            {
                // Committing ends the shared transaction used by every repository built on
                // TransactionManager.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }

    }
	#endregion


	#region HR_SalaryCollectingWayRepository
    /// <summary>
    /// Represents the concrete class for <c>HR_SalaryCollectingWayRepositoryBase</c> class with added functionality.
    /// By default, this class inherits all the features from base class. To add a new method 
    /// or to customize the default behaviours of a the method in the base class the method 
    /// with the same signature should be added in this class.  
    /// </summary>
	public class HR_SalaryCollectingWayRepository : HR_SalaryCollectingWayRepositoryBase
    {
        /// <summary>
        /// Creates a new instance of <c>HR_SalaryCollectingWayRepository</c> class.
        /// </summary>
        public HR_SalaryCollectingWayRepository() : base() { }

		/// <summary>
        /// Creates a new instance of <c>HR_SalaryCollectingWayRepository</c> class.
        /// </summary>
        /// <param name="dataBase">The specified <c>Database</c> object.</param>
        /// <param name="connection">The specified database connection.</param>
        /// <remarks>
        /// For execution of the query the connection property is used. In the
        /// case of a NULL connection, a new connection is created and the query execution
        /// process is proceeded. Otherwise the specified connection value is used for 
        /// the query execution.
        /// </remarks>
        public HR_SalaryCollectingWayRepository(Database dataBase, DbConnection connection) 
            : base(dataBase, connection) { }

    }
	#endregion
}
