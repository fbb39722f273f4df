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
	///   A Data Access Component for the PU_PurchaseInvoiceDetail table.
	///</summary>
	public abstract class PU_PurchaseInvoiceDetailRepositoryBase : Repository<Quamelor.Entities.PU_PurchaseInvoiceDetail>, IPU_PurchaseInvoiceDetailRepository
	{
		#region Constructors
        	
        /// <summary>
        /// Initializes a new instance of the <see cref="PU_PurchaseInvoiceDetail"/> repository class.
        /// </summary>
		public PU_PurchaseInvoiceDetailRepositoryBase():this(TransactionManager.Database, TransactionManager.Connection){}
			
		/// <summary>
        /// Initializes a new instance of the <see cref="PU_PurchaseInvoiceDetail"/> repository class
        /// using the supplied <see cref="Database"/> and <see cref="DbConnection"/>
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
		public PU_PurchaseInvoiceDetailRepositoryBase(Database dataBase, DbConnection connection):base(dataBase, connection,"Quamelor.DataAccess") {}
			
		#endregion
		
		#region Standard DataAccess Methods:
	 		/// <summary>
		/// Returns all rows from the PU_PurchaseInvoiceDetail table that match the criteria 
		/// </summary>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A list of PU_PurchaseInvoiceDetail objects.</returns>
		public virtual List<Quamelor.Entities.PU_PurchaseInvoiceDetail> GetAll(params string[] attachedProperties)
		{
			// The result is a new List built from what GetAllIQ returns, so callers can add to or
			// remove from it without touching anything the repository holds.
			return new List<Quamelor.Entities.PU_PurchaseInvoiceDetail>( GetAllIQ(attachedProperties) );
		}
		
				/// <summary>
		/// Gets a record from the PU_PurchaseInvoiceDetail table by its PurchaseInvoiceDetailId primary key
		/// </summary>
		/// <param name="purchaseInvoiceDetailId">Id of PurchaseInvoiceDetail. </param>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A <see cref="Quamelor.Entities.PU_PurchaseInvoiceDetail"/> object.</returns>
		public virtual Quamelor.Entities.PU_PurchaseInvoiceDetail GetById(int purchaseInvoiceDetailId, params string[] attachedProperties)
		{
		  // The key is turned into text and passed through SculptureHelpers.GetWhereValue before
		  // it becomes part of the condition handed to Find. Any attached properties are loaded
		  // along with the row.
		  List<Quamelor.Entities.PU_PurchaseInvoiceDetail> results = Find("PurchaseInvoiceDetailId = " + SculptureHelpers.GetWhereValue(purchaseInvoiceDetailId.ToString()), attachedProperties);
			
		  // Exactly one match is required. Both zero rows and more than one row give null, so a
		  // caller cannot tell "not found" from "key not unique".
		  if(results.Count == 1)
		  {
		    // The only path that returns an entity.
		    return results[0];
		  }
		  else
		  {
		    // Null is returned instead of an exception, so callers must check the result before
		    // using it.
		    return null;
		  }
		}

        		/// <summary>
		/// Gets records from the PU_PurchaseInvoiceDetail table  filtered by PurchaseInvoiceId
		/// </summary>
		/// <param name="purchaseInvoiceId">PurchaseInvoiceId of PurchaseInvoiceDetail. </param>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A list of <see cref="PU_PurchaseInvoiceDetail"/> objects.</returns>
		public List<Quamelor.Entities.PU_PurchaseInvoiceDetail> GetByPU_PurchaseInvoice(int  purchaseInvoiceId, params string[] attachedProperties)
		{
			// The leading space and the column name form a bare condition without the word WHERE,
			// in the same shape Find expects everywhere.
			return Find(" PurchaseInvoiceId = " + SculptureHelpers.GetWhereValue(purchaseInvoiceId.ToString()), attachedProperties);
		}		
			
				/// <summary>
		/// Gets records from the PU_PurchaseInvoiceDetail table  filtered by CompanyId and ItemId
		/// </summary>
		/// <param name="companyId">Id of data Company. </param>
		/// <param name="itemId">ItemId of PurchaseInvoiceDetail. </param>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A list of <see cref="PU_PurchaseInvoiceDetail"/> objects.</returns>
		public List<Quamelor.Entities.PU_PurchaseInvoiceDetail> GetByST_Item(int  companyId, int  itemId, params string[] attachedProperties)
		{
			// Both keys must match, joined with And. Each value goes through GetWhereValue
			// separately, so CompanyId 3 and ItemId 17 give two separately formatted values in one
			// condition.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  ItemId = " + SculptureHelpers.GetWhereValue(itemId.ToString()), attachedProperties);
		}		
			
				/// <summary>
		/// Gets records from the PU_PurchaseInvoiceDetail table  filtered by UnitId
		/// </summary>
		/// <param name="unitId">UnitId of PurchaseInvoiceDetail. </param>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A list of <see cref="PU_PurchaseInvoiceDetail"/> objects.</returns>
		public List<Quamelor.Entities.PU_PurchaseInvoiceDetail> GetByST_ItemUnit(int  unitId, params string[] attachedProperties)
		{
			// Filters on UnitId alone with no CompanyId, so rows from every company that use the
			// unit are returned.
			return Find(" UnitId = " + SculptureHelpers.GetWhereValue(unitId.ToString()), attachedProperties);
		}		
		

		/// <summary>
		/// Returns all rows from the PU_PurchaseInvoiceDetail table that match the criteria 
		/// </summary>
		/// <param name="attachedProperties">A list of Object properties to include in this fetch</param>
		/// <returns>A list of PU_PurchaseInvoiceDetail objects.</returns>
		public virtual List<Quamelor.Entities.PU_PurchaseInvoiceDetail> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition is turned into an empty string, so FindIQ never receives null.
			if(conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			// Copies the FindIQ result into a fresh List. This is the list every GetBy method in
			// this class returns.
			return new List<Quamelor.Entities.PU_PurchaseInvoiceDetail>( FindIQ(conditionString, attachedProperties));
		}
		
			
		/// <summary>
		/// Gets a count of rows in the PU_PurchaseInvoiceDetail table
		/// </summary>
		/// <param name="conditionString">The where clause except for the word WHERE</param>
		/// <returns>An Integer that represents the number of rows that match your criteria</returns>
		public virtual int FindCount(string conditionString)
		{
			// Same null handling as Find, so a count and a fetch with the same condition see the
			// same input.
			if(conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			// Returns only the number of matching rows; no entities are loaded.
			return FindCountIQ(conditionString);
		}

		/// <summary>
		/// Inserts and items intance of PU_PurchaseInvoiceDetail into the database.
		/// </summary>
		/// <param name="pU_PurchaseInvoiceDetail">An instance of type <see cref="Quamelor.Entities.PU_PurchaseInvoiceDetail">PU_PurchaseInvoiceDetail</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
		public virtual void Insert(Quamelor.Entities.PU_PurchaseInvoiceDetail pU_PurchaseInvoiceDetail, params string[] attachedProperties)
		{
			// The state has to be set to Added before SaveIQ, because the same SaveIQ call is used
			// for updates. Without it the entity would be saved according to whatever state it
			// already carried. A null entity throws here, before the database is touched.
			pU_PurchaseInvoiceDetail.EntityState = EntityState.Added;
			// Runs inside the shared TransactionManager transaction, so nothing is permanent until
			// that transaction is committed.
			SaveIQ(pU_PurchaseInvoiceDetail, TransactionManager.Transaction, attachedProperties);
		}
		
   		/// <summary>
		/// Inserts and items List of PU_PurchaseInvoiceDetail into the database.
		/// </summary>
		/// <param name="pU_PurchaseInvoiceDetailList">A List of type <see cref="Quamelor.Entities.PU_PurchaseInvoiceDetail">PU_PurchaseInvoiceDetail</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
        public virtual void Insert(List<Quamelor.Entities.PU_PurchaseInvoiceDetail> pU_PurchaseInvoiceDetailList, params string[] attachedProperties)
		{
            // Every entity is marked Added first, so one SaveIQ call treats the whole list as
            // inserts. A null list throws here; an empty list reaches SaveIQ with nothing in it.
            foreach (Quamelor.Entities.PU_PurchaseInvoiceDetail item in pU_PurchaseInvoiceDetailList)
            {
                item.EntityState = EntityState.Added;
            }
			// Collection<T> wraps the list rather than copying it, and the whole batch is saved in
			// one call under the shared transaction.
			SaveIQ(new Collection<Quamelor.Entities.PU_PurchaseInvoiceDetail>(pU_PurchaseInvoiceDetailList), TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// Updates the instance of PU_PurchaseInvoiceDetail in the database.
		/// </summary>
		/// <param name="pU_PurchaseInvoiceDetail">An instance of type <see cref="Quamelor.Entities.PU_PurchaseInvoiceDetail">PU_PurchaseInvoiceDetail</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
		public virtual void Update(Quamelor.Entities.PU_PurchaseInvoiceDetail pU_PurchaseInvoiceDetail, params string[] attachedProperties)
		{
			// Marking the entity Changed is what makes SaveIQ update an existing row instead of
			// inserting a new one.
			pU_PurchaseInvoiceDetail.EntityState = EntityState.Changed;
			// Same shared transaction as Insert, so inserts and updates made through this
			// repository are committed or lost together.
			SaveIQ(pU_PurchaseInvoiceDetail, TransactionManager.Transaction, attachedProperties);
		}
		
   		/// <summary>
		/// Updates and items List of PU_PurchaseInvoiceDetail into the database.
		/// </summary>
		/// <param name="pU_PurchaseInvoiceDetailList">A List of type <see cref="Quamelor.Entities.PU_PurchaseInvoiceDetail">PU_PurchaseInvoiceDetail</see> class which must be saved.</param>
		/// <param name="attachedProperties">A list of Object properties to include in this Save</param>
        public virtual void Update(List<Quamelor.Entities.PU_PurchaseInvoiceDetail> pU_PurchaseInvoiceDetailList, params string[] attachedProperties)
		{
            // All entities are marked Changed before the single save, overriding any Added state
            // they had before.
            foreach (Quamelor.Entities.PU_PurchaseInvoiceDetail item in pU_PurchaseInvoiceDetailList)
            {
                item.EntityState = EntityState.Changed;
            }
			// Saves the whole list in one call under the shared transaction.
			SaveIQ(new Collection<Quamelor.Entities.PU_PurchaseInvoiceDetail>(pU_PurchaseInvoiceDetailList), TransactionManager.Transaction, attachedProperties);
		}
		
        /// <summary>
        /// Deletes the instance of <see cref="Quamelor.Entities.PU_PurchaseInvoiceDetail">PU_PurchaseInvoiceDetail</see> from the database.
        /// </summary>
        /// <param name="pU_PurchaseInvoiceDetail">An instance of type <see cref="Quamelor.Entities.PU_PurchaseInvoiceDetail">PU_PurchaseInvoiceDetail</see> class which must be deleted.</param>
		public virtual void Delete(Quamelor.Entities.PU_PurchaseInvoiceDetail pU_PurchaseInvoiceDetail)
		{
			// The delete joins the shared transaction and takes effect only when that transaction
			// is committed.
			DeleteIQ(pU_PurchaseInvoiceDetail, TransactionManager.Transaction);

		}

        /// <summary>
        /// Deletes all items in the <see cref="List{T}"/> of type <see cref="Quamelor.Entities.PU_PurchaseInvoiceDetail">PU_PurchaseInvoiceDetail</see> in the database.
        /// </summary>
        /// <param name="pU_PurchaseInvoiceDetailCollection">The items which must be deleted.</param>
		public virtual void Delete(List<Quamelor.Entities.PU_PurchaseInvoiceDetail> pU_PurchaseInvoiceDetailCollection)
		{
			// The list is wrapped in a Collection and deleted in one call under the shared
			// transaction.
			DeleteIQ(new Collection<Quamelor.Entities.PU_PurchaseInvoiceDetail>(pU_PurchaseInvoiceDetailCollection), TransactionManager.Transaction);
		}
		
        /// <summary>
        /// Deletes every row matching a raw condition, written without the word WHERE. Unlike Find,
        /// a null condition is passed through unchanged.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
            // Uses the same shared transaction as the other writes.
            DeleteIQ(conditionString, TransactionManager.Transaction);  
        }
		#endregion
		
		#region CommitChanges():
		/// <summary>
		///  Commits the current <see cref="ITransactionManager"/> database transaction, passing any error on to the caller.
		/// </summary>		
		public virtual void CommitChanges()
		{
			// Commit errors are rethrown, so the caller is told when the writes
			// were not saved.
			try
			{	TransactionManager.Transaction.Commit(); } 
			catch { throw; }
		}
		#endregion				
    }
}
