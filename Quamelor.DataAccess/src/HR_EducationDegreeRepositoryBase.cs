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
    /// The base repository to manipulate HR_EducationDegree objects in the underlying storage mechanism.
    /// </summary>
    public abstract class HR_EducationDegreeRepositoryBase: Repository<HR_EducationDegree>, IHR_EducationDegreeRepository
    {
        #region Constructors
        /// <summary>
        /// Takes the database and connection from TransactionManager, so this repository shares
        /// them with the others.
        /// </summary>
        public HR_EducationDegreeRepositoryBase(): base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
        }

        /// <summary>
        /// Uses the given database and connection for reads. Writes still go through
        /// TransactionManager.Transaction.
        /// </summary>
        public HR_EducationDegreeRepositoryBase(Database dataBase, DbConnection connection): base(dataBase, connection, "Quamelor.DataAccess")
        {
        }
        #endregion

        #region Selecting
        /// <summary>
        /// Exposes the functionality to select multiple HR_EducationDegree objects.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to hydrate.</param>
        /// <returns>A list of HR_EducationDegree objects.</returns>
		public virtual List<HR_EducationDegree> GetAll(params string[] attachedProperties)
		{
			// Copies the rows into a new List that the caller owns.
			return new List<HR_EducationDegree>(GetAllIQ(attachedProperties));
		}

		/// <summary>
        /// Exposes the functionality to select a specific HR_EducationDegree object.
        /// </summary>
		/// <param name="educationDegreeId">Education degree id</param>
        /// <returns>An HR_EducationDegree object.</returns>
		public virtual HR_EducationDegree GetById(Int32 educationDegreeId, params string[] attachedProperties )
		{
			// The id is formatted by GetWhereValue and added to the filter text, for example
			// "EducationDegreeId = " followed by what it returns for "3".
			List<HR_EducationDegree> hR_EducationDegreeList = Find("EducationDegreeId = " + SculptureHelpers.GetWhereValue(educationDegreeId.ToString()), attachedProperties );

			// Gives null both when no row matches and when more than one row matches.
			if (hR_EducationDegreeList.Count == 1)
			{
				return hR_EducationDegreeList[0];
			}
			
			return null;
		}
		

		/// <summary>
		/// Exposes the functionality to select a sub set of records that satisfy the specified filter.
		/// </summary>
		/// <param name="conditionString">The string that describes what filter to apply.</param>
		/// <returns>A list of HR_EducationDegree objects that satisfy the specified filter.</returns>
		public virtual List<HR_EducationDegree> Find(string conditionString, params string[] attachedProperties )
		{
			// A null filter becomes an empty string before it reaches FindIQ.
			if (conditionString == null)
			    conditionString = String.Empty;

			return new List<HR_EducationDegree>(FindIQ( conditionString, attachedProperties ));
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
        /// Exposes the functionality ot insert a specific HR_EducationDegree object.  ]
        /// </summary>
        /// <param name="hR_EducationDegree">The object to insert.</param>
        public virtual void Insert(HR_EducationDegree hR_EducationDegree, params string[] attachedProperties)
        {
			//Set entity state
			hR_EducationDegree.EntityState = EntityState.New;

			// The EntityState is set to New before the save, and the row joins the shared
			// uncommitted transaction.
			SaveIQ( hR_EducationDegree, TransactionManager.Transaction, attachedProperties );			
		}
		
        /// <summary>
        /// Exposes the functionality to insert a list of HR_EducationDegree objects. 
        /// </summary>
        /// <param name="hR_EducationDegreeList">The list of objects to insert.</param>
        public virtual void Insert(List<HR_EducationDegree> hR_EducationDegreeList, params string[] attachedProperties)
        {
			// Every item is marked New before the single save call. A null list throws here, and
			// an empty list is passed on empty.
			foreach(HR_EducationDegree hR_EducationDegree in hR_EducationDegreeList)
			{
				//Set entity state.
				hR_EducationDegree.EntityState = EntityState.New;
			}
			
			// Collection<T> wraps the given list rather than copying it.
			SaveIQ( new Collection<HR_EducationDegree>(hR_EducationDegreeList), TransactionManager.Transaction, attachedProperties );
        }
        #endregion        

        #region Updating
		/// <summary>
        /// Exposes the functionality to update an existing HR_EducationDegree object.
        /// </summary>
        /// <param name="hR_EducationDegree">The object to update.</param>
		public virtual void Update(HR_EducationDegree hR_EducationDegree, params string[] attachedProperties)
		{
			//Set entity state
			hR_EducationDegree.EntityState = EntityState.Changed;

			// The object is marked Changed so that the save writes it as an update, inside the
			// shared transaction.
			SaveIQ( hR_EducationDegree, TransactionManager.Transaction, attachedProperties );            
        }

        /// <summary>
        /// Exposes the functionality to update a list of HR_EducationDegree objects.
        /// </summary>
        /// <param name="hR_EducationDegreeList">The list of objects to update.</param>
        public virtual void Update(List<HR_EducationDegree> hR_EducationDegreeList, params string[] attachedProperties)
        {
			// Every item is marked Changed before the single save call. A null list throws at the
			// foreach.
			foreach(HR_EducationDegree hR_EducationDegree in hR_EducationDegreeList)
			{
				//Set entity state
				hR_EducationDegree.EntityState = EntityState.Changed;
			}
			
			SaveIQ( new Collection<HR_EducationDegree>(hR_EducationDegreeList), TransactionManager.Transaction, attachedProperties );
		}
        #endregion

        #region Deleting
		/// <summary>
        /// Exposes the functionality to delete a HR_EducationDegree object.
        /// </summary>
        /// <param name="hR_EducationDegree">The object to delete.</param>
        public virtual void Delete(HR_EducationDegree hR_EducationDegree) 
        {
			// The delete becomes permanent only after the shared transaction is committed.
			DeleteIQ( hR_EducationDegree, TransactionManager.Transaction );
        }

        /// <summary>
        /// Exposes the functionality to delete a list of HR_EducationDegree objects.
        /// </summary>
        /// <param name="hR_EducationDegreeCollection">The list of objects to delete.</param>
        public virtual void Delete(List<HR_EducationDegree> hR_EducationDegreeCollection)
        {
			DeleteIQ( new Collection<HR_EducationDegree>( hR_EducationDegreeCollection ), TransactionManager.Transaction );
        }
		
		/// <summary>
        /// Exposes the functionality to delete the set of HR_EducationDegree objects that satisfy the specified filter.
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
                // Commits the transaction shared by all repositories, so pending writes from other
                // entity types are committed too.
                TransactionManager.Transaction.Commit();
            }
            catch(Exception)
            {
                // Rethrow to the caller. The transaction will be aborted automatiically
                // by the database once the connection is disposed.
                throw;
            }
        }
		#endregion        
    }
}
