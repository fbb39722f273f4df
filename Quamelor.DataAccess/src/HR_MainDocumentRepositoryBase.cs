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
    /// The base repository to manipulate HR_MainDocument objects in the underlying storage mechanism.
    /// </summary>
    public abstract class HR_MainDocumentRepositoryBase: Repository<HR_MainDocument>, IHR_MainDocumentRepository
    {
        #region Constructors
        /// <summary>
        /// Takes the database and connection from TransactionManager, so this repository shares
        /// them with the others.
        /// </summary>
        public HR_MainDocumentRepositoryBase(): base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
        }

        /// <summary>
        /// Uses the given database and connection. Writes still use TransactionManager.Transaction.
        /// </summary>
        public HR_MainDocumentRepositoryBase(Database dataBase, DbConnection connection): base(dataBase, connection, "Quamelor.DataAccess")
        {
        }
        #endregion

        #region Selecting
        /// <summary>
        /// Exposes the functionality to select multiple HR_MainDocument objects.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to hydrate.</param>
        /// <returns>A list of HR_MainDocument objects.</returns>
		public virtual List<HR_MainDocument> GetAll(params string[] attachedProperties)
		{
			// Copies the rows into a new List that the caller owns.
			return new List<HR_MainDocument>(GetAllIQ(attachedProperties));
		}

		/// <summary>
        /// Exposes the functionality to select a specific HR_MainDocument object.
        /// </summary>
		/// <param name="mainDocumentId">Main document id</param>
        /// <returns>An HR_MainDocument object.</returns>
		public virtual HR_MainDocument GetById(Int32 mainDocumentId, params string[] attachedProperties )
		{
			// The id is formatted by GetWhereValue and placed straight into the filter text on
			// MainDocumentId.
			List<HR_MainDocument> hR_MainDocumentList = Find("MainDocumentId = " + SculptureHelpers.GetWhereValue(mainDocumentId.ToString()), attachedProperties );

			// Gives null both when no row matches and when more than one row matches.
			if (hR_MainDocumentList.Count == 1)
			{
				return hR_MainDocumentList[0];
			}
			
			return null;
		}
		

		/// <summary>
		/// Exposes the functionality to select a sub set of records that satisfy the specified filter.
		/// </summary>
		/// <param name="conditionString">The string that describes what filter to apply.</param>
		/// <returns>A list of HR_MainDocument objects that satisfy the specified filter.</returns>
		public virtual List<HR_MainDocument> Find(string conditionString, params string[] attachedProperties )
		{
			// A null filter becomes an empty string before it reaches FindIQ.
			if (conditionString == null)
			    conditionString = String.Empty;

			return new List<HR_MainDocument>(FindIQ( conditionString, attachedProperties ));
		}

		/// <summary>
		/// Exposes the functionality to count a sub set of records that satisfy the specified filter.
		/// </summary>
		/// <param name="conditionString">The string that describes what filter to apply.</param>
		/// <returns></returns>
		public virtual int FindCount(string conditionString)
		{
			// A null filter is treated as empty, the same as in Find.
			if (conditionString == null)
			    conditionString = String.Empty;

			return FindCountIQ(conditionString);
		}
        #endregion
        
        #region Inserting
        /// <summary>
        /// Exposes the functionality ot insert a specific HR_MainDocument object.  ]
        /// </summary>
        /// <param name="hR_MainDocument">The object to insert.</param>
        public virtual void Insert(HR_MainDocument hR_MainDocument, params string[] attachedProperties)
        {
			//Set entity state
			hR_MainDocument.EntityState = EntityState.New;

			// The EntityState is set to New before the save, and the row joins the shared
			// uncommitted transaction.
			SaveIQ( hR_MainDocument, TransactionManager.Transaction, attachedProperties );			
		}
		
        /// <summary>
        /// Exposes the functionality to insert a list of HR_MainDocument objects. 
        /// </summary>
        /// <param name="hR_MainDocumentList">The list of objects to insert.</param>
        public virtual void Insert(List<HR_MainDocument> hR_MainDocumentList, params string[] attachedProperties)
        {
			// Every item is marked New before the single save call. A null list throws here, and
			// an empty list is passed on empty.
			foreach(HR_MainDocument hR_MainDocument in hR_MainDocumentList)
			{
				//Set entity state.
				hR_MainDocument.EntityState = EntityState.New;
			}
			
			// Collection<T> wraps the given list rather than copying it.
			SaveIQ( new Collection<HR_MainDocument>(hR_MainDocumentList), TransactionManager.Transaction, attachedProperties );
        }
        #endregion        

        #region Updating
		/// <summary>
        /// Exposes the functionality to update an existing HR_MainDocument object.
        /// </summary>
        /// <param name="hR_MainDocument">The object to update.</param>
		public virtual void Update(HR_MainDocument hR_MainDocument, params string[] attachedProperties)
		{
			//Set entity state
			hR_MainDocument.EntityState = EntityState.Changed;

			// The object is marked Changed so that the save writes it as an update, inside the
			// shared transaction.
			SaveIQ( hR_MainDocument, TransactionManager.Transaction, attachedProperties );            
        }

        /// <summary>
        /// Exposes the functionality to update a list of HR_MainDocument objects.
        /// </summary>
        /// <param name="hR_MainDocumentList">The list of objects to update.</param>
        public virtual void Update(List<HR_MainDocument> hR_MainDocumentList, params string[] attachedProperties)
        {
			// Every item is marked Changed before the single save call. A null list throws at the
			// foreach.
			foreach(HR_MainDocument hR_MainDocument in hR_MainDocumentList)
			{
				//Set entity state
				hR_MainDocument.EntityState = EntityState.Changed;
			}
			
			SaveIQ( new Collection<HR_MainDocument>(hR_MainDocumentList), TransactionManager.Transaction, attachedProperties );
		}
        #endregion

        #region Deleting
		/// <summary>
        /// Exposes the functionality to delete a HR_MainDocument object.
        /// </summary>
        /// <param name="hR_MainDocument">The object to delete.</param>
        public virtual void Delete(HR_MainDocument hR_MainDocument) 
        {
			// The delete becomes permanent only after the shared transaction is committed.
			DeleteIQ( hR_MainDocument, TransactionManager.Transaction );
        }

        /// <summary>
        /// Exposes the functionality to delete a list of HR_MainDocument objects.
        /// </summary>
        /// <param name="hR_MainDocumentCollection">The list of objects to delete.</param>
        public virtual void Delete(List<HR_MainDocument> hR_MainDocumentCollection)
        {
			DeleteIQ( new Collection<HR_MainDocument>( hR_MainDocumentCollection ), TransactionManager.Transaction );
        }
		
		/// <summary>
        /// Exposes the functionality to delete the set of HR_MainDocument objects that satisfy the specified filter.
        /// </summary>
        /// <param name="conditionString">The string that describes what filter to apply.</param>
		public virtual void Delete(String conditionString)
		{
			// Deletes all rows the filter matches, within the shared transaction. No null check is
			// applied here.
			DeleteIQ( conditionString, TransactionManager.Transaction );
		}
        #endregion      
        
        #region CommitChanges
        /// <summary>
        /// Commits all changes that were made using database mechanism.
        /// </summary>
        public virtual void CommitChanges()
        {
            try
            {
                // Commits the transaction shared by all repositories, so writes from other entity
                // types are committed too.
                TransactionManager.Transaction.Commit();
            }
            catch(Exception)
            {
                // Passed on to the caller. The transaction will be aborted automatiically
                // by the database once the connection is disposed.
                throw;
            }
        }
		#endregion        
    }
}
