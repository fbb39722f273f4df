using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Dawliasoft.Sculpture.DAAB.Repository; 
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
 
namespace Quamelor.DataAccess
{

	///<summary>
	///   A Data Access Component for the HR_VacationType table.
	///</summary>
	public abstract class HR_VacationTypeRepositoryBase : Repository<Quamelor.Entities.HR_VacationType>, IHR_VacationTypeRepository
	{
		#region Constructors
        	
        /// <summary>
        /// Initializes a new instance of the <see cref="HR_VacationType"/> repository class.
        /// </summary>
		public HR_VacationTypeRepositoryBase():this(TransactionManager.Database, TransactionManager.Connection){}
			
		/// <summary>
        /// Initializes a new instance of the <see cref="HR_VacationType"/> repository class
        /// using the supplied <see cref="Database"/> and <see cref="DbConnection"/>
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
		public HR_VacationTypeRepositoryBase(Database dataBase, DbConnection connection):base(dataBase, connection,"Quamelor.DataAccess") {}
			
		#endregion
		
		#region Standard DataAccess Methods:
	 		/// <summary>
		/// Returns all rows from the HR_VacationType table that match the criteria 
		/// </summary>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A list of HR_VacationType objects.</returns>
		public virtual List<Quamelor.Entities.HR_VacationType> GetAll(params string[] attachedProperties)
		{
			// Returns a new List copied from GetAllIQ, so callers may change it freely.
			return new List<Quamelor.Entities.HR_VacationType>( GetAllIQ(attachedProperties) );
		}
		
				/// <summary>
		/// Gets a record from the HR_VacationType table by its VacationTypeId primary key
		/// </summary>
		/// <param name="vacationTypeId">Id of VacationType. </param>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A <see cref="Quamelor.Entities.HR_VacationType"/> object.</returns>
		public virtual Quamelor.Entities.HR_VacationType GetById(int vacationTypeId, params string[] attachedProperties)
		{
		  // The key goes through GetWhereValue before it becomes part of the condition.
		  List<Quamelor.Entities.HR_VacationType> results = Find("VacationTypeId = " + SculptureHelpers.GetWhereValue(vacationTypeId.ToString()), attachedProperties);
			
		  // Exactly one row must match. Zero rows and duplicate rows both give null.
		  if(results.Count == 1)
		  {
		    // The only path that returns an entity.
		    return results[0];
		  }
		  else
		  {
		    // Null, not an exception, signals a missing or ambiguous key.
		    return null;
		  }
		}

		
		/// <summary>
		/// Returns all rows from the HR_VacationType table that match the criteria 
		/// </summary>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A list of HR_VacationType objects.</returns>
		public virtual List<Quamelor.Entities.HR_VacationType> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string, so FindIQ never receives null.
			if(conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			// Copies the FindIQ result into a fresh List.
			return new List<Quamelor.Entities.HR_VacationType>( FindIQ(conditionString, attachedProperties));
		}
		
			
		/// <summary>
		/// Gets a count of rows in the HR_VacationType table
		/// </summary>
		/// <param name="conditionString">The where clause except for the word WHERE</param>
		/// <returns>An Integer that represents the number of rows that match your criteria</returns>
		public virtual int FindCount(string conditionString)
		{
			// The same null handling as Find, so counts and fetches treat missing conditions
			// alike.
			if(conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			// Returns only the number of matching rows; no entities are built.
			return FindCountIQ(conditionString);
		}

		/// <summary>
		/// Inserts and items intance of HR_VacationType into the database.
		/// </summary>
		/// <param name="hR_VacationType">An instance of type <see cref="Quamelor.Entities.HR_VacationType">HR_VacationType</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
		public virtual void Insert(Quamelor.Entities.HR_VacationType hR_VacationType, params string[] attachedProperties)
		{
			// Marking the entity Added tells SaveIQ to insert. A null entity throws here.
			hR_VacationType.EntityState = EntityState.Added;
			// Runs in the shared transaction and is pending until that transaction is committed.
			SaveIQ(hR_VacationType, TransactionManager.Transaction, attachedProperties);
		}
		
   		/// <summary>
		/// Inserts and items List of HR_VacationType into the database.
		/// </summary>
		/// <param name="hR_VacationTypeList">A List of type <see cref="Quamelor.Entities.HR_VacationType">HR_VacationType</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
        public virtual void Insert(List<Quamelor.Entities.HR_VacationType> hR_VacationTypeList, params string[] attachedProperties)
		{
            // All items are marked Added before the single save. A null list throws here; an empty
            // list saves nothing.
            foreach (Quamelor.Entities.HR_VacationType item in hR_VacationTypeList)
            {
                item.EntityState = EntityState.Added;
            }
			// The list is wrapped in a Collection and saved in one call.
			SaveIQ(new Collection<Quamelor.Entities.HR_VacationType>(hR_VacationTypeList), TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// Updates the instance of HR_VacationType in the database.
		/// </summary>
		/// <param name="hR_VacationType">An instance of type <see cref="Quamelor.Entities.HR_VacationType">HR_VacationType</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
		public virtual void Update(Quamelor.Entities.HR_VacationType hR_VacationType, params string[] attachedProperties)
		{
			// Marking the entity Changed makes SaveIQ update the existing row instead of inserting
			// a new one.
			hR_VacationType.EntityState = EntityState.Changed;
			// Uses the same shared transaction as the other writes.
			SaveIQ(hR_VacationType, TransactionManager.Transaction, attachedProperties);
		}
		
   		/// <summary>
		/// Updates and items List of HR_VacationType into the database.
		/// </summary>
		/// <param name="hR_VacationTypeList">A List of type <see cref="Quamelor.Entities.HR_VacationType">HR_VacationType</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
        public virtual void Update(List<Quamelor.Entities.HR_VacationType> hR_VacationTypeList, params string[] attachedProperties)
		{
            // Every item is marked Changed, overriding its previous state.
            foreach (Quamelor.Entities.HR_VacationType item in hR_VacationTypeList)
            {
                item.EntityState = EntityState.Changed;
            }
			// Saves the whole list in one call under the shared transaction.
			SaveIQ(new Collection<Quamelor.Entities.HR_VacationType>(hR_VacationTypeList), TransactionManager.Transaction, attachedProperties);
		}
		
        /// <summary>
        /// Deletes the instance of <see cref="Quamelor.Entities.HR_VacationType">HR_VacationType</see> from the database.
        /// </summary>
        /// <param name="hR_VacationType">An instance of type <see cref="Quamelor.Entities.HR_VacationType">HR_VacationType</see> class which must be deleted.</param>
		public virtual void Delete(Quamelor.Entities.HR_VacationType hR_VacationType)
		{
			// The delete is pending until the shared transaction is committed.
			DeleteIQ(hR_VacationType, TransactionManager.Transaction);

		}

        /// <summary>
        /// Deletes all items in the <see cref="List{T}"/> of type <see cref="Quamelor.Entities.HR_VacationType">HR_VacationType</see> in the database.
        /// </summary>
        /// <param name="hR_VacationTypeCollection">The items which must be deleted.</param>
		public virtual void Delete(List<Quamelor.Entities.HR_VacationType> hR_VacationTypeCollection)
		{
			// Deletes the list in one call under the shared transaction.
			DeleteIQ(new Collection<Quamelor.Entities.HR_VacationType>(hR_VacationTypeCollection), TransactionManager.Transaction);
		}
		
        /// <summary>
        /// Deletes all rows matching a raw condition, written without the word WHERE. Null is
        /// passed through unchanged.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
            DeleteIQ(conditionString, TransactionManager.Transaction);  
        }
		#endregion
		
		#region CommitChanges():
		/// <summary>
		///  Commits the current <see cref="ITransactionManager"/> database transaction, passing any error to the caller.
		/// </summary>		
		public virtual void CommitChanges()
		{
			// A failed commit is rethrown, so the caller learns that the changes were not saved.
			try
			{	TransactionManager.Transaction.Commit(); } 
			catch { throw; }
		}
		#endregion				
    }
}
