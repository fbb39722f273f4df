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
	///   A Data Access Component for the HR_OverTime table.
	///</summary>
	public abstract class HR_OverTimeRepositoryBase : Repository<Quamelor.Entities.HR_OverTime>, IHR_OverTimeRepository
	{
		#region Constructors
        	
        /// <summary>
        /// Initializes a new instance of the <see cref="HR_OverTime"/> repository class.
        /// </summary>
		public HR_OverTimeRepositoryBase():this(TransactionManager.Database, TransactionManager.Connection){}
			
		/// <summary>
        /// Initializes a new instance of the <see cref="HR_OverTime"/> repository class
        /// using the supplied <see cref="Database"/> and <see cref="DbConnection"/>
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
		public HR_OverTimeRepositoryBase(Database dataBase, DbConnection connection):base(dataBase, connection,"Quamelor.DataAccess") {}
			
		#endregion
		
		#region Standard DataAccess Methods:
	 		/// <summary>
		/// Returns all rows from the HR_OverTime table that match the criteria 
		/// </summary>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A list of HR_OverTime objects.</returns>
		public virtual List<Quamelor.Entities.HR_OverTime> GetAll(params string[] attachedProperties)
		{
			// Returns a new List copied from GetAllIQ.
			return new List<Quamelor.Entities.HR_OverTime>( GetAllIQ(attachedProperties) );
		}
		
				/// <summary>
		/// Gets a record from the HR_OverTime table by its OverTimeId primary key
		/// </summary>
		/// <param name="overTimeId">Id of OverTime. </param>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A <see cref="Quamelor.Entities.HR_OverTime"/> object.</returns>
		public virtual Quamelor.Entities.HR_OverTime GetById(int overTimeId, params string[] attachedProperties)
		{
		  // The key goes through GetWhereValue before it is placed in the condition.
		  List<Quamelor.Entities.HR_OverTime> results = Find("OverTimeId = " + SculptureHelpers.GetWhereValue(overTimeId.ToString()), attachedProperties);
			
		  // Exactly one row must match. No match and several matches both give null.
		  if(results.Count == 1)
		  {
		    // The only path that returns an entity.
		    return results[0];
		  }
		  else
		  {
		    // Callers must check for null; no exception is thrown for a missing key.
		    return null;
		  }
		}

        		/// <summary>
		/// Gets records from the HR_OverTime table  filtered by CompanyId
		/// </summary>
		/// <param name="companyId">Id of data Company. </param>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A list of <see cref="HR_OverTime"/> objects.</returns>
		public List<Quamelor.Entities.HR_OverTime> GetByCompany(System.Nullable<int>  companyId, params string[] attachedProperties)
		{
			// companyId is nullable. A null value turns into empty text through Nullable ToString
			// before GetWhereValue sees it.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}		
			
				/// <summary>
		/// Gets records from the HR_OverTime table  filtered by CompanyId and EmployeeId
		/// </summary>
		/// <param name="companyId">Id of data Company. </param>
		/// <param name="employeeId">EmployeeId of OverTime. </param>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A list of <see cref="HR_OverTime"/> objects.</returns>
		public List<Quamelor.Entities.HR_OverTime> GetByHR_Employee(System.Nullable<int>  companyId, string  employeeId, params string[] attachedProperties)
		{
			// employeeId is a string, and calling ToString on a null string throws. A non-null
			// employeeId is therefore required, while companyId may be null. Both conditions must
			// match.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()), attachedProperties);
		}		
		

		/// <summary>
		/// Returns all rows from the HR_OverTime table that match the criteria 
		/// </summary>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A list of HR_OverTime objects.</returns>
		public virtual List<Quamelor.Entities.HR_OverTime> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string, so FindIQ never receives null.
			if(conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			// Copies the FindIQ result into a fresh List; both GetBy methods above return this
			// list.
			return new List<Quamelor.Entities.HR_OverTime>( FindIQ(conditionString, attachedProperties));
		}
		
			
		/// <summary>
		/// Gets a count of rows in the HR_OverTime table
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
			
			// Returns only the count of matching rows.
			return FindCountIQ(conditionString);
		}

		/// <summary>
		/// Inserts and items intance of HR_OverTime into the database.
		/// </summary>
		/// <param name="hR_OverTime">An instance of type <see cref="Quamelor.Entities.HR_OverTime">HR_OverTime</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
		public virtual void Insert(Quamelor.Entities.HR_OverTime hR_OverTime, params string[] attachedProperties)
		{
			// Marking the entity Added tells SaveIQ to insert. A null entity throws before any
			// database work.
			hR_OverTime.EntityState = EntityState.Added;
			// Runs in the shared transaction and is pending until that transaction is committed.
			SaveIQ(hR_OverTime, TransactionManager.Transaction, attachedProperties);
		}
		
   		/// <summary>
		/// Inserts and items List of HR_OverTime into the database.
		/// </summary>
		/// <param name="hR_OverTimeList">A List of type <see cref="Quamelor.Entities.HR_OverTime">HR_OverTime</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
        public virtual void Insert(List<Quamelor.Entities.HR_OverTime> hR_OverTimeList, params string[] attachedProperties)
		{
            // Every item is marked Added so one SaveIQ call inserts all of them. A null list
            // throws here.
            foreach (Quamelor.Entities.HR_OverTime item in hR_OverTimeList)
            {
                item.EntityState = EntityState.Added;
            }
			// The list is wrapped in a Collection, not copied, and saved in one call.
			SaveIQ(new Collection<Quamelor.Entities.HR_OverTime>(hR_OverTimeList), TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// Updates the instance of HR_OverTime in the database.
		/// </summary>
		/// <param name="hR_OverTime">An instance of type <see cref="Quamelor.Entities.HR_OverTime">HR_OverTime</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
		public virtual void Update(Quamelor.Entities.HR_OverTime hR_OverTime, params string[] attachedProperties)
		{
			// Marking the entity Changed makes SaveIQ update the existing row.
			hR_OverTime.EntityState = EntityState.Changed;
			// Uses the same shared transaction as the other writes.
			SaveIQ(hR_OverTime, TransactionManager.Transaction, attachedProperties);
		}
		
   		/// <summary>
		/// Updates and items List of HR_OverTime into the database.
		/// </summary>
		/// <param name="hR_OverTimeList">A List of type <see cref="Quamelor.Entities.HR_OverTime">HR_OverTime</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
        public virtual void Update(List<Quamelor.Entities.HR_OverTime> hR_OverTimeList, params string[] attachedProperties)
		{
            // Every item is marked Changed, replacing any earlier state.
            foreach (Quamelor.Entities.HR_OverTime item in hR_OverTimeList)
            {
                item.EntityState = EntityState.Changed;
            }
			// Saves the whole list in one call under the shared transaction.
			SaveIQ(new Collection<Quamelor.Entities.HR_OverTime>(hR_OverTimeList), TransactionManager.Transaction, attachedProperties);
		}
		
        /// <summary>
        /// Deletes the instance of <see cref="Quamelor.Entities.HR_OverTime">HR_OverTime</see> from the database.
        /// </summary>
        /// <param name="hR_OverTime">An instance of type <see cref="Quamelor.Entities.HR_OverTime">HR_OverTime</see> class which must be deleted.</param>
		public virtual void Delete(Quamelor.Entities.HR_OverTime hR_OverTime)
		{
			// The delete takes effect only when the shared transaction is committed.
			DeleteIQ(hR_OverTime, TransactionManager.Transaction);

		}

        /// <summary>
        /// Deletes all items in the <see cref="List{T}"/> of type <see cref="Quamelor.Entities.HR_OverTime">HR_OverTime</see> in the database.
        /// </summary>
        /// <param name="hR_OverTimeCollection">The items which must be deleted.</param>
		public virtual void Delete(List<Quamelor.Entities.HR_OverTime> hR_OverTimeCollection)
		{
			// Deletes the whole list in one call under the shared transaction.
			DeleteIQ(new Collection<Quamelor.Entities.HR_OverTime>(hR_OverTimeCollection), TransactionManager.Transaction);
		}
		
        /// <summary>
        /// Deletes all rows matching a raw condition. Unlike Find, null is not replaced with an
        /// empty string.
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
			// Commit errors are rethrown, so the caller can tell whether the pending writes
			// were kept.
			try
			{	TransactionManager.Transaction.Commit(); } 
			catch { throw; }
		}
		#endregion				
    }
}
