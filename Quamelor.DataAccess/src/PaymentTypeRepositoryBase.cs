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
	///   A Data Access Component for the PaymentType table.
	///</summary>
	public abstract class PaymentTypeRepositoryBase : Repository<Quamelor.Entities.PaymentType>, IPaymentTypeRepository
	{
		#region Constructors
        	
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentType"/> repository class.
        /// </summary>
		public PaymentTypeRepositoryBase():this(TransactionManager.Database, TransactionManager.Connection){}
			
		/// <summary>
        /// Initializes a new instance of the <see cref="PaymentType"/> repository class
        /// using the supplied <see cref="Database"/> and <see cref="DbConnection"/>
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
		public PaymentTypeRepositoryBase(Database dataBase, DbConnection connection):base(dataBase, connection,"Quamelor.DataAccess") {}
			
		#endregion
		
		#region Standard DataAccess Methods:
	 		/// <summary>
		/// Returns all rows from the PaymentType table that match the criteria 
		/// </summary>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A list of PaymentType objects.</returns>
		public virtual List<Quamelor.Entities.PaymentType> GetAll(params string[] attachedProperties)
		{
			// Returns a new List copied from GetAllIQ, so changing it leaves the repository's data
			// untouched.
			return new List<Quamelor.Entities.PaymentType>( GetAllIQ(attachedProperties) );
		}
		
				/// <summary>
		/// Gets a record from the PaymentType table by its PaymentTypeId primary key
		/// </summary>
		/// <param name="paymentTypeId">Id of PaymentType. </param>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A <see cref="Quamelor.Entities.PaymentType"/> object.</returns>
		public virtual Quamelor.Entities.PaymentType GetById(int paymentTypeId, params string[] attachedProperties)
		{
		  // The key goes through GetWhereValue before it is placed in the condition string.
		  List<Quamelor.Entities.PaymentType> results = Find("PaymentTypeId = " + SculptureHelpers.GetWhereValue(paymentTypeId.ToString()), attachedProperties);
			
		  // Exactly one row must match. Zero rows or several rows both give null.
		  if(results.Count == 1)
		  {
		    // The only path that returns an entity.
		    return results[0];
		  }
		  else
		  {
		    // A missing or ambiguous key gives null instead of an exception, so callers must check
		    // for it.
		    return null;
		  }
		}

		
		/// <summary>
		/// Returns all rows from the PaymentType table that match the criteria 
		/// </summary>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A list of PaymentType objects.</returns>
		public virtual List<Quamelor.Entities.PaymentType> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string, so FindIQ never receives null.
			if(conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			// Copies the FindIQ result into a fresh List.
			return new List<Quamelor.Entities.PaymentType>( FindIQ(conditionString, attachedProperties));
		}
		
			
		/// <summary>
		/// Gets a count of rows in the PaymentType table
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
			
			// Returns only the number of matching rows.
			return FindCountIQ(conditionString);
		}

		/// <summary>
		/// Inserts and items intance of PaymentType into the database.
		/// </summary>
		/// <param name="paymentType">An instance of type <see cref="Quamelor.Entities.PaymentType">PaymentType</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
		public virtual void Insert(Quamelor.Entities.PaymentType paymentType, params string[] attachedProperties)
		{
			// Marking the entity Added tells SaveIQ to insert. A null entity throws here, before
			// any database work.
			paymentType.EntityState = EntityState.Added;
			// Runs in the shared transaction and is not permanent until that transaction is
			// committed.
			SaveIQ(paymentType, TransactionManager.Transaction, attachedProperties);
		}
		
   		/// <summary>
		/// Inserts and items List of PaymentType into the database.
		/// </summary>
		/// <param name="paymentTypeList">A List of type <see cref="Quamelor.Entities.PaymentType">PaymentType</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
        public virtual void Insert(List<Quamelor.Entities.PaymentType> paymentTypeList, params string[] attachedProperties)
		{
            // Every item is marked Added so the single SaveIQ call inserts all of them. A null
            // list throws here.
            foreach (Quamelor.Entities.PaymentType item in paymentTypeList)
            {
                item.EntityState = EntityState.Added;
            }
			// The list is wrapped in a Collection, not copied, and saved in one call.
			SaveIQ(new Collection<Quamelor.Entities.PaymentType>(paymentTypeList), TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// Updates the instance of PaymentType in the database.
		/// </summary>
		/// <param name="paymentType">An instance of type <see cref="Quamelor.Entities.PaymentType">PaymentType</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
		public virtual void Update(Quamelor.Entities.PaymentType paymentType, params string[] attachedProperties)
		{
			// Marking the entity Changed makes SaveIQ update the existing row.
			paymentType.EntityState = EntityState.Changed;
			// Runs in the same shared transaction as inserts and deletes.
			SaveIQ(paymentType, TransactionManager.Transaction, attachedProperties);
		}
		
   		/// <summary>
		/// Updates and items List of PaymentType into the database.
		/// </summary>
		/// <param name="paymentTypeList">A List of type <see cref="Quamelor.Entities.PaymentType">PaymentType</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
        public virtual void Update(List<Quamelor.Entities.PaymentType> paymentTypeList, params string[] attachedProperties)
		{
            // Every item is marked Changed, replacing any Added state it had.
            foreach (Quamelor.Entities.PaymentType item in paymentTypeList)
            {
                item.EntityState = EntityState.Changed;
            }
			// Saves the whole list in one call under the shared transaction.
			SaveIQ(new Collection<Quamelor.Entities.PaymentType>(paymentTypeList), TransactionManager.Transaction, attachedProperties);
		}
		
        /// <summary>
        /// Deletes the instance of <see cref="Quamelor.Entities.PaymentType">PaymentType</see> from the database.
        /// </summary>
        /// <param name="paymentType">An instance of type <see cref="Quamelor.Entities.PaymentType">PaymentType</see> class which must be deleted.</param>
		public virtual void Delete(Quamelor.Entities.PaymentType paymentType)
		{
			// The delete takes effect only when the shared transaction is committed.
			DeleteIQ(paymentType, TransactionManager.Transaction);

		}

        /// <summary>
        /// Deletes all items in the <see cref="List{T}"/> of type <see cref="Quamelor.Entities.PaymentType">PaymentType</see> in the database.
        /// </summary>
        /// <param name="paymentTypeCollection">The items which must be deleted.</param>
		public virtual void Delete(List<Quamelor.Entities.PaymentType> paymentTypeCollection)
		{
			// Deletes the whole list in one call under the shared transaction.
			DeleteIQ(new Collection<Quamelor.Entities.PaymentType>(paymentTypeCollection), TransactionManager.Transaction);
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
			// Any commit error is rethrown, so the caller can tell whether the changes were
			// saved.
			try
			{	TransactionManager.Transaction.Commit(); } 
			catch { throw; }
		}
		#endregion				
    }
}
