using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{ 
	/// <summary>
	/// return a strongly typed list of <see cref="ST_ItemUnit"/> objects.
	/// </summary>
	public abstract class ST_ItemUnitRepositoryBase : Repository<ST_ItemUnit>, IST_ItemUnitRepository 
	{ 
	 
		/// <summary>
		/// Default class constructor
		/// </summary>
		public ST_ItemUnitRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{ 
		} 
	 
		/// <summary>
		/// A parameterized constructor
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public ST_ItemUnitRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{ 
		} 
	 
 
		/// <summary>
		/// Returns a Strongly typed collection of the <see cref="ST_ItemUnit"/> class.
		/// </summary>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{ST_ItemUnit}"/> class.</returns>
		public virtual List<ST_ItemUnit> GetAll(params string[] attachedProperties)
		{		
			return new List<ST_ItemUnit>(GetAllIQ(attachedProperties));
		}
		
		
 
		/// <summary>
		/// Method returns an instance of <see cref="ST_ItemUnit"/> according to the specified arguments.
		/// </summary>
		/// <param name="itemUnitId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A <see cref="ST_ItemUnit"/> instance.</returns>
		public virtual ST_ItemUnit GetById(int itemUnitId, params string[] attachedProperties)
		{
			// The key is the single ItemUnitId column. Null is returned unless exactly one row
			// matches.
			List<ST_ItemUnit> items = Find("ItemUnitId = " + SculptureHelpers.GetWhereValue(itemUnitId.ToString()), attachedProperties);
			
			if(items.Count == 1)
			{
				return items[0];				
			}
		 
			return null;
		}		
		
		
		
 
		/// <summary>
		/// Method returns a strongly typed collection of <see cref="ST_ItemUnit"/> class according to the specified parameters.
		/// </summary>
		/// <param name="conditionString"> a <see cref="string"/> instance that contains queried data conditions.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{ST_ItemUnit}"/> class.</returns>
		public virtual List<ST_ItemUnit> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string before FindIQ.
			if (conditionString == null)
				conditionString = string.Empty;
	
			return new List<ST_ItemUnit>(FindIQ(conditionString, attachedProperties));		
		}
		
 
 
		/// <summary>
		/// Counts matching rows, with a null condition normalized as in Find.
		/// </summary>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null)
				conditionString = string.Empty;
	
			return FindCountIQ(conditionString);
		}

		
		
 
		/// <summary>
		/// Inserts a record into the <c>ST_ItemUnit</c> table. 
		/// </summary>
		/// <param name="sT_ItemUnit"><see cref="ST_ItemUnit"/> instance to insert into the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(ST_ItemUnit sT_ItemUnit, params string[] attachedProperties)
		{
			// The Added state is left on the caller's instance, which SaveIQ then receives within
			// the shared transaction.
			sT_ItemUnit.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;


            // using common insert method
			SaveIQ(sT_ItemUnit, TransactionManager.Transaction, attachedProperties);
		
		}
		
		
 
		/// <summary>
		/// Inserts a list of records into the <c>ST_ItemUnit</c> table. 
		/// </summary>
		/// <param name="sT_ItemUnitList"><see cref="ST_ItemUnit"/> instance to insert into the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(List<ST_ItemUnit> sT_ItemUnitList, params string[] attachedProperties)
		{
			// All items are marked before the single save. A null list throws here.
			foreach (ST_ItemUnit item in sT_ItemUnitList)
			{
				item.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;			
			}
			
            // using common insert method
			SaveIQ(new Collection<ST_ItemUnit>(sT_ItemUnitList), TransactionManager.Transaction, attachedProperties);
		}

		
 
		/// <summary>
		/// Updates a record in the <c>ST_ItemUnit</c> table and <see cref="ST_ItemUnit"/> instance. 
		/// </summary>
		/// <param name="sT_ItemUnit"><see cref="ST_ItemUnit"/> instance to update in the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(ST_ItemUnit sT_ItemUnit, params string[] attachedProperties)
		{
			// Marks the caller's instance as Changed before SaveIQ.
			sT_ItemUnit.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			
            // using common update method
			SaveIQ(sT_ItemUnit, TransactionManager.Transaction, attachedProperties);		

		}
		
		
 
		/// <summary>
		/// Updates a list of records in the <c>ST_ItemUnit</c> table and in a number of <see cref="ST_ItemUnit"/> instances. 
		/// </summary>
		/// <param name="sT_ItemUnitList"><see cref="ST_ItemUnit"/> instance to update in the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(List<ST_ItemUnit> sT_ItemUnitList, params string[] attachedProperties)
		{
			// Marks each item as Changed, then saves them all in one call.
			foreach (ST_ItemUnit item in sT_ItemUnitList)
			{
				item.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;				
			}			
            	
            // using common update method
			SaveIQ(new Collection<ST_ItemUnit>(sT_ItemUnitList), TransactionManager.Transaction, attachedProperties);
		}


		
        /// <summary>
		/// Persists the original <see cref="ST_ItemUnit"/> instance to data store.
		/// </summary>
        /// <param name="sT_ItemUnit">
        /// <see cref="ST_ItemUnit"/> instance to be persisted (added, updated or deleted) in the data store.
        /// </param>
        public virtual void Delete(ST_ItemUnit sT_ItemUnit)
		{
            // call the delete method that takes transaction object as input
			DeleteIQ(sT_ItemUnit, TransactionManager.Transaction);
		}
		
 
        /// <summary>
		/// Persists a set of records in the <c>ST_ItemUnit</c> table to the data store. 
		/// </summary>
		/// <param name="sT_ItemUnitCollection"> A collection of <see cref="ST_ItemUnit"/> to be persisted.</param>
		public virtual void Delete(List<ST_ItemUnit> sT_ItemUnitCollection)
		{
            // Deletes through the shared transaction. Nothing is final until CommitChanges or
            // another commit of that transaction.
            DeleteIQ(new Collection<ST_ItemUnit>(sT_ItemUnitCollection), TransactionManager.Transaction);
		}
		

		
		public virtual void Delete(string conditionString)
		{
			// The condition is not normalized and is passed to DeleteIQ as given.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#region commit changes


        /// <summary>
        /// Commit persisted data (transaction) to the underlying database.
        /// </summary>
		public virtual void CommitChanges()
		{
			try
            {
                // Commits the shared transaction. Any exception is passed on to the caller.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
		}
		
		#endregion
		
	} // end class
	
	
	/// <summary>
	/// Represents the typed entity repository for the <see cref="ST_ItemUnit"/> class .
	/// </summary>
	public class ST_ItemUnitRepository : ST_ItemUnitRepositoryBase
	{
	 
		/// <summary>
		/// Uses the shared TransactionManager database and connection.
		/// </summary>
		public ST_ItemUnitRepository()
		{ 
		}
		
		
		public ST_ItemUnitRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection)
		{ 
		}
	} // end class 
} // end namespace
