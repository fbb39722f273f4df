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
	#region HR_WorkExperienceRepositoryBase
    /// <summary>
    /// Represents the base class for <c>HR_WorkExperienceRepository</c> class that provides all the 
    /// data access method for the <c>HR_WorkExperience</c> business entity. 
    /// In order to customize the business data access functionalities the <c>HR_WorkExperienceRepository</c> 
    /// class should be used instead of this class. 
    /// </summary>
    public abstract class HR_WorkExperienceRepositoryBase : Repository<HR_WorkExperience>, IHR_WorkExperienceRepository
    {
        /// <summary>
        /// Creates a new instance of <c>HR_WorkExperienceRepositoryBase</c> class.
        /// </summary>
        public HR_WorkExperienceRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
        
        /// <summary>
        /// Creates a new instance of <c>HR_WorkExperienceRepositoryBase</c> class with 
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
		public HR_WorkExperienceRepositoryBase(Database dataBase, DbConnection connection) 
            : base(dataBase, connection, "Quamelor.DataAccess") { }

		/// <summary>
        /// Returns a collection of <c>HR_WorkExperience</c> objects with their
        /// matching values.
        /// </summary>
        /// <param name="attachedProperties"></param>
		/// <returns>
        /// A <c>List&lt;HR_WorkExperience&gt;</c> object.
        /// </returns>
		public virtual List<HR_WorkExperience> GetAll(params string[] attachedProperties)
		{
            // The query uses the shared Database and connection chosen in the constructor, and
            // each name in attachedProperties asks for that related property to be loaded with
            // every row.
            IQueryable<HR_WorkExperience> iq = base.GetAllIQ(attachedProperties);

			// Building the List enumerates the query once, so the rows are read here and the
			// caller gets a detached list.
			return new List<HR_WorkExperience>(iq);
		}
        
		/// <summary>
        /// Gets <c>HR_WorkExperience</c> objects with their matching values.
        /// </summary>
        /// <param name="workExperienceId">The work experience identifier.</param>
        /// <param name="attachedProperties"></param>
		/// <returns>
        /// A <c>HR_WorkExperience</c> object.
        /// </returns>
		public virtual HR_WorkExperience GetById(int workExperienceId, params string[] attachedProperties)
		{
            // The id is converted to text and passed through SculptureHelpers.GetWhereValue before
            // being joined to the column name, and the result goes to Find as a condition.
            List<HR_WorkExperience> hR_WorkExperienceCollection
                 = this.Find("WorkExperienceId = " 
			         + SculptureHelpers.GetWhereValue(workExperienceId.ToString()), 
					 attachedProperties);

            // Exactly one match returns that record; no match, and also more than one match,
            // return null.
            if (hR_WorkExperienceCollection.Count == 1)
                return hR_WorkExperienceCollection[0];
			else
				return null;
		}
        
		/// <summary>
        /// Returns a collection of <c>HR_WorkExperience</c> objects with their matching
        /// CompanyId value.
        /// </summary>
		/// <returns>
        /// A <c>List&lt;HR_WorkExperience&gt;</c> object.
        /// </returns>	
        public List<HR_WorkExperience> GetByCompany(int? companyId, params string[] attachedProperties)
		{
			// A null companyId turns into an empty string through ToString on the nullable, so the
			// condition still gets built and is handed to GetWhereValue with no value.
			return this.Find(" CompanyId = " 
			    + SculptureHelpers.GetWhereValue(companyId.ToString()),attachedProperties);
		}

        /// <summary>
        /// Returns a collection of <c>HR_WorkExperience</c> objects with their foreign key
        /// matching values.
        /// </summary>
		/// <returns>
        /// A <c>List&lt;HR_WorkExperience&gt;</c> object.
        /// </returns>	
        public List<HR_WorkExperience> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties)
		{
			// Both key parts are joined with And, so a record must match the company and the
			// employee. A null companyId becomes an empty string, but a null employeeId throws
			// NullReferenceException at its ToString call before any query runs.
			return this.Find(" CompanyId = " 
			    + SculptureHelpers.GetWhereValue(companyId.ToString())
                + " And " + " EmployeeId = "
			    + SculptureHelpers.GetWhereValue(employeeId.ToString()),attachedProperties);
		}

		/// <summary>
        /// Returns a collection of <c>HR_WorkExperience</c> objects with their
        /// matching values.
        /// </summary>
        /// <param name="conditionString">The given criteria to find the records.</param>
        /// <param name="attachedProperties"></param>
		/// <returns>
        /// A <c>List&lt;HR_WorkExperience&gt;</c> object.
        /// </returns>
		public virtual List<HR_WorkExperience> Find(string conditionString, params string[] attachedProperties)
		{
            // A null condition becomes an empty string, so the base query always receives a string
            // rather than null.
            if (conditionString == null)
                conditionString = string.Empty;

            // The condition is plain SQL text without the WHERE keyword; the attached property
            // names ask for related data to be loaded with each row.
            IQueryable<HR_WorkExperience> iq = base.FindIQ(conditionString, attachedProperties);

			// Copying into a List runs the query now and returns a snapshot of the matching rows.
			return new List<HR_WorkExperience>(iq);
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

            // Only the number of matching rows comes back; no entities are built.
            return base.FindCountIQ(conditionString);
		}
		
		/// <summary>
        /// Insert a <c>HR_WorkExperience</c> object.
        /// </summary>
        /// <param name="hR_WorkExperience">The <c>HR_WorkExperience</c> object to be inserted.</param>
        /// <param name="attachedProperties"></param>
		public virtual void Insert(HR_WorkExperience hR_WorkExperience, params string[] attachedProperties)
		{
			// Insert and Update share SaveIQ, so this Added state is what makes the save insert
			// the record; it must be set before the call.
			hR_WorkExperience.EntityState = EntityState.Added;
            // The insert runs within TransactionManager.Transaction and is kept only when that
            // shared transaction is committed.
            base.SaveIQ(hR_WorkExperience, TransactionManager.Transaction, attachedProperties);
		}
        
		/// <summary>
        /// Insert a colletion of <c>HR_WorkExperience</c> objects.
        /// </summary>
        /// <param name="hR_WorkExperienceList">The <c>HR_WorkExperience</c> objects to be inserted.</param>
        /// <param name="attachedProperties"></param>
		public virtual void Insert(List<HR_WorkExperience> hR_WorkExperienceList, params string[] attachedProperties)
		{
            // Each record is marked Added before the single save call, so the batch is all
            // inserts. A null list throws here, before anything is saved.
            foreach (HR_WorkExperience entity in hR_WorkExperienceList)
                entity.EntityState = EntityState.Added;

            // Collection wraps the given list without copying it, so the saved objects are the
            // ones whose state was just set.
            base.SaveIQ(new Collection<HR_WorkExperience>(hR_WorkExperienceList), TransactionManager.Transaction, attachedProperties);
		}
        
		/// <summary>
        /// Update a <c>HR_WorkExperience</c> object.
        /// </summary>
        /// <param name="hR_WorkExperience">The <c>HR_WorkExperience</c> object to be updated.</param>
        /// <param name="attachedProperties"></param>
		public virtual void Update(HR_WorkExperience hR_WorkExperience, params string[] attachedProperties)
		{
			// The Changed state makes SaveIQ update the existing row rather than add a new one.
			hR_WorkExperience.EntityState = EntityState.Changed;
            // The update runs within the shared transaction and depends on a later commit.
            base.SaveIQ(hR_WorkExperience, TransactionManager.Transaction, attachedProperties);
		}
        
		/// <summary>
        /// Update a colletion of <c>HR_WorkExperience</c> objects.
        /// </summary>
        /// <param name="hR_WorkExperienceList">The <c>HR_WorkExperience</c> objects to be updated.</param>
        /// <param name="attachedProperties"></param>
		public virtual void Update(List<HR_WorkExperience> hR_WorkExperienceList, params string[] attachedProperties)
		{
			// All records are marked Changed first, so one save call updates the whole batch.
			foreach (HR_WorkExperience entity in hR_WorkExperienceList)
                entity.EntityState = EntityState.Changed;

			// The wrapped list and the shared transaction are handed to one save call for the
			// whole batch.
			base.SaveIQ(new Collection<HR_WorkExperience>(hR_WorkExperienceList), TransactionManager.Transaction, attachedProperties);
		}
        
		/// <summary>
        /// Delete a <c>HR_WorkExperience</c> object.
        /// </summary>
        /// <param name="hR_WorkExperience">The <c>HR_WorkExperience</c> object to be deleted.</param>
		public virtual void Delete(HR_WorkExperience hR_WorkExperience)
		{
			// The delete joins the shared transaction and is undone if that transaction is rolled
			// back.
			base.DeleteIQ(hR_WorkExperience, TransactionManager.Transaction);
		}
        
		/// <summary>
        /// Delete a collection of <c>HR_WorkExperience</c> objects.
        /// </summary>
        /// <param name="hR_WorkExperienceCollection">The <c>HR_WorkExperience</c> objects to be deleted.</param>
		public virtual void Delete(List<HR_WorkExperience> hR_WorkExperienceCollection)
		{
			// The whole list is removed through one call in the shared transaction; the list is
			// wrapped, not copied.
			base.DeleteIQ(new Collection<HR_WorkExperience>(hR_WorkExperienceCollection), TransactionManager.Transaction);
		}
        
		/// <summary>
        /// Delete a <c>HR_WorkExperience</c> object.
        /// </summary>
        /// <param name="conditionString">The given criteria to find the records.</param>	
		public virtual void Delete(string conditionString)
		{
			// Every row that matches the SQL condition is deleted within the shared transaction.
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


	#region HR_WorkExperienceRepository
    /// <summary>
    /// Represents the concrete class for <c>HR_WorkExperienceRepositoryBase</c> class with added functionality.
    /// By default, this class inherits all the features from base class. To add a new method 
    /// or to customize the default behaviours of a the method in the base class the method 
    /// with the same signature should be added in this class.  
    /// </summary>
	public class HR_WorkExperienceRepository : HR_WorkExperienceRepositoryBase
    {
        /// <summary>
        /// Creates a new instance of <c>HR_WorkExperienceRepository</c> class.
        /// </summary>
        public HR_WorkExperienceRepository() : base() { }

		/// <summary>
        /// Creates a new instance of <c>HR_WorkExperienceRepository</c> class.
        /// </summary>
        /// <param name="dataBase">The specified <c>Database</c> object.</param>
        /// <param name="connection">The specified database connection.</param>
        /// <remarks>
        /// For execution of the query the connection property is used. In the
        /// case of a NULL connection, a new connection is created and the query execution
        /// process is proceeded. Otherwise the specified connection value is used for 
        /// the query execution.
        /// </remarks>
        public HR_WorkExperienceRepository(Database dataBase, DbConnection connection) 
            : base(dataBase, connection) { }

    }
	#endregion
}
