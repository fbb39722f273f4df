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
	/// return a strongly typed list of <see cref="SA_CustomerCP"/> objects.
	/// </summary>
	public abstract class SA_CustomerCPRepositoryBase : Repository<SA_CustomerCP>, ISA_CustomerCPRepository 
	{ 
	 
		/// <summary>
		/// Default class constructor
		/// </summary>
		public SA_CustomerCPRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{ 
		} 
	 
		/// <summary>
		/// A parameterized constructor
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public SA_CustomerCPRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{ 
		} 
	 
 
		/// <summary>
		/// Returns a Strongly typed collection of the <see cref="SA_CustomerCP"/> class.
		/// </summary>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{SA_CustomerCP}"/> class.</returns>
		public virtual List<SA_CustomerCP> GetAll(params string[] attachedProperties)
		{		
			return new List<SA_CustomerCP>(GetAllIQ(attachedProperties));
		}
		
		
 
		/// <summary>
		/// Method returns an instance of <see cref="SA_CustomerCP"/> according to the specified arguments.
		/// </summary>
		/// <param name="cPId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A <see cref="SA_CustomerCP"/> instance.</returns>
		public virtual SA_CustomerCP GetById(int cPId, params string[] attachedProperties)
		{
			// Filters on CPId alone, without a company column. Null is returned unless exactly one
			// row matches.
			List<SA_CustomerCP> items = Find("CPId = " + SculptureHelpers.GetWhereValue(cPId.ToString()), attachedProperties);
			
			if(items.Count == 1)
			{
				return items[0];				
			}
		 
			return null;
		}		
		
		
 
		/// <summary>
		/// Method returns a strongly typed list of entity according to the specified arguments.
		/// </summary>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="customerId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{SA_CustomerCP}"/> instance.</returns>
		public List<SA_CustomerCP> GetBySA_Customer(int companyId, int customerId, params string[] attachedProperties)
		{
			// Both the company and the customer id must match. This returns all contact persons of
			// that one customer.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  CustomerId = " + SculptureHelpers.GetWhereValue(customerId.ToString()), attachedProperties);
		}
		
		
		
 
		/// <summary>
		/// Method returns a strongly typed collection of <see cref="SA_CustomerCP"/> class according to the specified parameters.
		/// </summary>
		/// <param name="conditionString"> a <see cref="string"/> instance that contains queried data conditions.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{SA_CustomerCP}"/> class.</returns>
		public virtual List<SA_CustomerCP> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string before FindIQ.
			if (conditionString == null)
				conditionString = string.Empty;
	
			return new List<SA_CustomerCP>(FindIQ(conditionString, attachedProperties));		
		}
		
 
 
		/// <summary>
		/// Counts matching rows, with the same null handling as Find.
		/// </summary>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null)
				conditionString = string.Empty;
	
			return FindCountIQ(conditionString);
		}

		
		
 
		/// <summary>
		/// Inserts a record into the <c>SA_CustomerCP</c> table. 
		/// </summary>
		/// <param name="sA_CustomerCP"><see cref="SA_CustomerCP"/> instance to insert into the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(SA_CustomerCP sA_CustomerCP, params string[] attachedProperties)
		{
			// Marks the caller's instance as Added. SaveIQ then runs it inside
			// TransactionManager.Transaction.
			sA_CustomerCP.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;


            // using common insert method
			SaveIQ(sA_CustomerCP, TransactionManager.Transaction, attachedProperties);
		
		}
		
		
 
		/// <summary>
		/// Inserts a list of records into the <c>SA_CustomerCP</c> table. 
		/// </summary>
		/// <param name="sA_CustomerCPList"><see cref="SA_CustomerCP"/> instance to insert into the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(List<SA_CustomerCP> sA_CustomerCPList, params string[] attachedProperties)
		{
			// Every item is marked before the one SaveIQ call. A null list throws before anything
			// is saved.
			foreach (SA_CustomerCP item in sA_CustomerCPList)
			{
				item.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;			
			}
			
            // using common insert method
			SaveIQ(new Collection<SA_CustomerCP>(sA_CustomerCPList), TransactionManager.Transaction, attachedProperties);
		}

		
 
		/// <summary>
		/// Updates a record in the <c>SA_CustomerCP</c> table and <see cref="SA_CustomerCP"/> instance. 
		/// </summary>
		/// <param name="sA_CustomerCP"><see cref="SA_CustomerCP"/> instance to update in the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(SA_CustomerCP sA_CustomerCP, params string[] attachedProperties)
		{
			// Marks the caller's instance as Changed before saving.
			sA_CustomerCP.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			
            // using common update method
			SaveIQ(sA_CustomerCP, TransactionManager.Transaction, attachedProperties);		

		}
		
		
 
		/// <summary>
		/// Updates a list of records in the <c>SA_CustomerCP</c> table and in a number of <see cref="SA_CustomerCP"/> instances. 
		/// </summary>
		/// <param name="sA_CustomerCPList"><see cref="SA_CustomerCP"/> instance to update in the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(List<SA_CustomerCP> sA_CustomerCPList, params string[] attachedProperties)
		{
			// Marks all items as Changed, then saves them together.
			foreach (SA_CustomerCP item in sA_CustomerCPList)
			{
				item.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;				
			}			
            	
            // using common update method
			SaveIQ(new Collection<SA_CustomerCP>(sA_CustomerCPList), TransactionManager.Transaction, attachedProperties);
		}


		
        /// <summary>
		/// Persists the original <see cref="SA_CustomerCP"/> instance to data store.
		/// </summary>
        /// <param name="sA_CustomerCP">
        /// <see cref="SA_CustomerCP"/> instance to be persisted (added, updated or deleted) in the data store.
        /// </param>
        public virtual void Delete(SA_CustomerCP sA_CustomerCP)
		{
            // call the delete method that takes transaction object as input
			DeleteIQ(sA_CustomerCP, TransactionManager.Transaction);
		}
		
 
        /// <summary>
		/// Persists a set of records in the <c>SA_CustomerCP</c> table to the data store. 
		/// </summary>
		/// <param name="sA_CustomerCPCollection"> A collection of <see cref="SA_CustomerCP"/> to be persisted.</param>
		public virtual void Delete(List<SA_CustomerCP> sA_CustomerCPCollection)
		{
            // The wrapping Collection shares the caller's list. The deletion waits for the shared
            // transaction to commit.
            DeleteIQ(new Collection<SA_CustomerCP>(sA_CustomerCPCollection), TransactionManager.Transaction);
		}
		

		
		public virtual void Delete(string conditionString)
		{
			// The condition goes to DeleteIQ unchanged, with no null handling.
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
                // Commits the shared transaction used by every repository built on
                // TransactionManager. Errors are passed on to the caller.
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
	/// Represents the typed entity repository for the <see cref="SA_CustomerCP"/> class .
	/// </summary>
	public class SA_CustomerCPRepository : SA_CustomerCPRepositoryBase
	{
	 
		/// <summary>
		/// Uses the shared TransactionManager database and connection.
		/// </summary>
		public SA_CustomerCPRepository()
		{ 
		}
		
		
		public SA_CustomerCPRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection)
		{ 
		}
	} // end class 
} // end namespace
