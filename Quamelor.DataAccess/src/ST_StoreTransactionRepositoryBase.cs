using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// The base repository to manipulate ST_StoreTransaction objects in the underlying storage mechanism.
    /// </summary>
    public abstract class ST_StoreTransactionRepositoryBase: Repository<ST_StoreTransaction>, IST_StoreTransactionRepository
    {
        #region Constructors
        /// <summary>
        /// Takes the database and connection from TransactionManager, so every repository built
        /// this way works on the same shared connection as the others.
        /// </summary>
        public ST_StoreTransactionRepositoryBase(): base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
        }

        /// <summary>
        /// Lets the caller choose the database and connection. Writes still go through
        /// TransactionManager.Transaction, not through anything tied to this connection.
        /// </summary>
        public ST_StoreTransactionRepositoryBase(Database dataBase, DbConnection connection): base(dataBase, connection, "Quamelor.DataAccess")
        {
        }
        #endregion

        #region Selecting
        /// <summary>
        /// Exposes the functionality to select multiple ST_StoreTransaction objects.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to hydrate.</param>
        /// <returns>A list of ST_StoreTransaction objects.</returns>
		public virtual List<ST_StoreTransaction> GetAll(params string[] attachedProperties)
		{
			// Copies the rows into a new List, so changes the caller makes to the list do not
			// reach the repository.
			return new List<ST_StoreTransaction>(GetAllIQ(attachedProperties));
		}

		/// <summary>
        /// Exposes the functionality to select a specific ST_StoreTransaction object.
        /// </summary>
		/// <param name="transactionId">Transaction id</param>
        /// <returns>An ST_StoreTransaction object.</returns>
		public virtual ST_StoreTransaction GetById(Int32 transactionId, params string[] attachedProperties )
		{
			// The id is turned into text and placed straight into the filter string, for example
			// "TransactionId = " followed by what GetWhereValue returns for "42".
			List<ST_StoreTransaction> sT_StoreTransactionList = Find("TransactionId = " + SculptureHelpers.GetWhereValue(transactionId.ToString()), attachedProperties );

			// Returns an object only when exactly one row matches. Both no match and more than one
			// match give null.
			if (sT_StoreTransactionList.Count == 1)
			{
				return sT_StoreTransactionList[0];
			}
			
			return null;
		}
		/// <summary>
		/// Returns every store transaction whose CompanyId equals the given value. The result is an
		/// empty list when there are none.
		/// </summary>
		public List<ST_StoreTransaction> GetByCompany( Int32 companyId, params string[] attachedProperties )
		{
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()),attachedProperties);
		}
		/// <summary>
		/// Both keys are joined with And, so a row must match the company and the store. Passing
		/// only the store id is not possible here.
		/// </summary>
		public List<ST_StoreTransaction> GetByST_Store( Int32 companyId,Int32 storeId, params string[] attachedProperties )
		{
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  StoreId = " + SculptureHelpers.GetWhereValue(storeId.ToString()),attachedProperties);
		}
		public List<ST_StoreTransaction> GetByST_TransactionType( Int32 transactionTypeId, params string[] attachedProperties )
		{
			return Find(" TransactionTypeId = " + SculptureHelpers.GetWhereValue(transactionTypeId.ToString()),attachedProperties);
		}

		/// <summary>
		/// Exposes the functionality to select a sub set of records that satisfy the specified filter.
		/// </summary>
		/// <param name="conditionString">The string that describes what filter to apply.</param>
		/// <returns>A list of ST_StoreTransaction objects that satisfy the specified filter.</returns>
		public virtual List<ST_StoreTransaction> Find(string conditionString, params string[] attachedProperties )
		{
			// A null filter is changed to an empty string before it reaches FindIQ, so FindIQ
			// never receives null.
			if (conditionString == null)
			    conditionString = String.Empty;

			return new List<ST_StoreTransaction>(FindIQ( conditionString, attachedProperties ));
		}

		/// <summary>
		/// Exposes the functionality to count a sub set of records that satisfy the specified filter.
		/// </summary>
		/// <param name="conditionString">The string that describes what filter to apply.</param>
		/// <returns></returns>
		public virtual int FindCount(string conditionString)
		{
			// A null filter is handled the same way as in Find, so a count and a Find with the
			// same filter pass the same string.
			if (conditionString == null)
			    conditionString = String.Empty;

			return FindCountIQ(conditionString);
		}
        #endregion
        
        #region Inserting
        /// <summary>
        /// Exposes the functionality ot insert a specific ST_StoreTransaction object.  ]
        /// </summary>
        /// <param name="sT_StoreTransaction">The object to insert.</param>
        public virtual void Insert(ST_StoreTransaction sT_StoreTransaction, params string[] attachedProperties)
        {
			//Set entity state
			sT_StoreTransaction.EntityState = EntityState.New;

			// The EntityState must be set to New before SaveIQ runs, because that state is what
			// the save acts on. The write joins the shared transaction and is not committed here.
			SaveIQ( sT_StoreTransaction, TransactionManager.Transaction, attachedProperties );			
		}
		
        /// <summary>
        /// Exposes the functionality to insert a list of ST_StoreTransaction objects. 
        /// </summary>
        /// <param name="sT_StoreTransactionList">The list of objects to insert.</param>
        public virtual void Insert(List<ST_StoreTransaction> sT_StoreTransactionList, params string[] attachedProperties)
        {
			// Every item is marked New before the single save call, so the whole list is saved
			// with one state. A null list throws here, and an empty list reaches SaveIQ as an
			// empty collection.
			foreach(ST_StoreTransaction sT_StoreTransaction in sT_StoreTransactionList)
			{
				//Set entity state.
				sT_StoreTransaction.EntityState = EntityState.New;
			}
			
			// Collection<T> wraps the given list rather than copying it.
			SaveIQ( new Collection<ST_StoreTransaction>(sT_StoreTransactionList), TransactionManager.Transaction, attachedProperties );
        }
        #endregion        

        #region Updating
		/// <summary>
        /// Exposes the functionality to update an existing ST_StoreTransaction object.
        /// </summary>
        /// <param name="sT_StoreTransaction">The object to update.</param>
		public virtual void Update(ST_StoreTransaction sT_StoreTransaction, params string[] attachedProperties)
		{
			//Set entity state
			sT_StoreTransaction.EntityState = EntityState.Changed;

			// The state is set to Changed before saving so that an existing row is written. The
			// change stays uncommitted until CommitChanges runs.
			SaveIQ( sT_StoreTransaction, TransactionManager.Transaction, attachedProperties );            
        }

        /// <summary>
        /// Exposes the functionality to update a list of ST_StoreTransaction objects.
        /// </summary>
        /// <param name="sT_StoreTransactionList">The list of objects to update.</param>
        public virtual void Update(List<ST_StoreTransaction> sT_StoreTransactionList, params string[] attachedProperties)
        {
			// Marks every item Changed before the one save call. A null list throws at the
			// foreach.
			foreach(ST_StoreTransaction sT_StoreTransaction in sT_StoreTransactionList)
			{
				//Set entity state
				sT_StoreTransaction.EntityState = EntityState.Changed;
			}
			
			SaveIQ( new Collection<ST_StoreTransaction>(sT_StoreTransactionList), TransactionManager.Transaction, attachedProperties );
		}
        #endregion

        #region Deleting
		/// <summary>
        /// Exposes the functionality to delete a ST_StoreTransaction object.
        /// </summary>
        /// <param name="sT_StoreTransaction">The object to delete.</param>
        public virtual void Delete(ST_StoreTransaction sT_StoreTransaction) 
        {
			// The delete takes part in the shared TransactionManager transaction and only becomes
			// permanent after a commit.
			DeleteIQ( sT_StoreTransaction, TransactionManager.Transaction );
        }

        /// <summary>
        /// Exposes the functionality to delete a list of ST_StoreTransaction objects.
        /// </summary>
        /// <param name="sT_StoreTransactionCollection">The list of objects to delete.</param>
        public virtual void Delete(List<ST_StoreTransaction> sT_StoreTransactionCollection)
        {
			DeleteIQ( new Collection<ST_StoreTransaction>( sT_StoreTransactionCollection ), TransactionManager.Transaction );
        }
		
		/// <summary>
        /// Exposes the functionality to delete the set of ST_StoreTransaction objects that satisfy the specified filter.
        /// </summary>
        /// <param name="conditionString">The string that describes what filter to apply.</param>
		public virtual void Delete(String conditionString)
		{
			// Deletes every row the filter string matches, within the shared transaction. The
			// filter is passed on without the null check that Find applies.
			DeleteIQ( conditionString, TransactionManager.Transaction );
		}
        #endregion      
        
        #region CommitChanges
        /// <summary>
        /// Commits all changes that were made using database mechanism.
        /// </summary>
        public virtual void CommitChanges()
        {
            // Commits the transaction that all repositories share, so pending writes from any of
            // them become permanent together.
            try
            {
                TransactionManager.Transaction.Commit();
            }
            catch(Exception)
            {
                // The transaction will be aborted automatiically by the database
                // once the connection is disposed; the caller is told of the failure.
                throw;
            }
        }
		#endregion        
    }
}
