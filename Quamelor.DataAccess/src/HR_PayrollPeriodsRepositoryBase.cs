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
    /// The base repository to manipulate HR_PayrollPeriods objects in the underlying storage mechanism.
    /// </summary>
    public abstract class HR_PayrollPeriodsRepositoryBase: Repository<HR_PayrollPeriods>, IHR_PayrollPeriodsRepository
    {
        #region Constructors
        /// <summary>
        /// Takes the database and connection from TransactionManager, so this repository shares
        /// them with the other repositories.
        /// </summary>
        public HR_PayrollPeriodsRepositoryBase(): base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
        }

        /// <summary>
        /// Uses the given database and connection for reads. Writes still go through
        /// TransactionManager.Transaction.
        /// </summary>
        public HR_PayrollPeriodsRepositoryBase(Database dataBase, DbConnection connection): base(dataBase, connection, "Quamelor.DataAccess")
        {
        }
        #endregion

        #region Selecting
        /// <summary>
        /// Exposes the functionality to select multiple HR_PayrollPeriods objects.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to hydrate.</param>
        /// <returns>A list of HR_PayrollPeriods objects.</returns>
		public virtual List<HR_PayrollPeriods> GetAll(params string[] attachedProperties)
		{
			// Copies the rows into a new List that the caller owns.
			return new List<HR_PayrollPeriods>(GetAllIQ(attachedProperties));
		}

		/// <summary>
        /// Exposes the functionality to select a specific HR_PayrollPeriods object.
        /// </summary>
		/// <param name="periodId">Period id</param>
        /// <returns>An HR_PayrollPeriods object.</returns>
		public virtual HR_PayrollPeriods GetById(Int32 periodId, params string[] attachedProperties )
		{
			// The period id is formatted by GetWhereValue and added to the filter text, for
			// example "PeriodId = " followed by what it returns for "7".
			List<HR_PayrollPeriods> hR_PayrollPeriodsList = Find("PeriodId = " + SculptureHelpers.GetWhereValue(periodId.ToString()), attachedProperties );

			// Gives null both when no row matches and when more than one row matches.
			if (hR_PayrollPeriodsList.Count == 1)
			{
				return hR_PayrollPeriodsList[0];
			}
			
			return null;
		}
		

		/// <summary>
		/// Exposes the functionality to select a sub set of records that satisfy the specified filter.
		/// </summary>
		/// <param name="conditionString">The string that describes what filter to apply.</param>
		/// <returns>A list of HR_PayrollPeriods objects that satisfy the specified filter.</returns>
		public virtual List<HR_PayrollPeriods> Find(string conditionString, params string[] attachedProperties )
		{
			// A null filter becomes an empty string before it reaches FindIQ.
			if (conditionString == null)
			    conditionString = String.Empty;

			return new List<HR_PayrollPeriods>(FindIQ( conditionString, attachedProperties ));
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
        /// Exposes the functionality ot insert a specific HR_PayrollPeriods object.  ]
        /// </summary>
        /// <param name="hR_PayrollPeriods">The object to insert.</param>
        public virtual void Insert(HR_PayrollPeriods hR_PayrollPeriods, params string[] attachedProperties)
        {
			//Set entity state
			hR_PayrollPeriods.EntityState = EntityState.New;

			// The EntityState is set to New before the save. The row joins the shared transaction
			// and waits for CommitChanges.
			SaveIQ( hR_PayrollPeriods, TransactionManager.Transaction, attachedProperties );			
		}
		
        /// <summary>
        /// Exposes the functionality to insert a list of HR_PayrollPeriods objects. 
        /// </summary>
        /// <param name="hR_PayrollPeriodsList">The list of objects to insert.</param>
        public virtual void Insert(List<HR_PayrollPeriods> hR_PayrollPeriodsList, params string[] attachedProperties)
        {
			// Every item is marked New before the single save call. A null list throws here, and
			// an empty list is passed on empty.
			foreach(HR_PayrollPeriods hR_PayrollPeriods in hR_PayrollPeriodsList)
			{
				//Set entity state.
				hR_PayrollPeriods.EntityState = EntityState.New;
			}
			
			// Collection<T> wraps the given list rather than copying it.
			SaveIQ( new Collection<HR_PayrollPeriods>(hR_PayrollPeriodsList), TransactionManager.Transaction, attachedProperties );
        }
        #endregion        

        #region Updating
		/// <summary>
        /// Exposes the functionality to update an existing HR_PayrollPeriods object.
        /// </summary>
        /// <param name="hR_PayrollPeriods">The object to update.</param>
		public virtual void Update(HR_PayrollPeriods hR_PayrollPeriods, params string[] attachedProperties)
		{
			//Set entity state
			hR_PayrollPeriods.EntityState = EntityState.Changed;

			// The object is marked Changed so that the save writes it as an update, inside the
			// shared transaction.
			SaveIQ( hR_PayrollPeriods, TransactionManager.Transaction, attachedProperties );            
        }

        /// <summary>
        /// Exposes the functionality to update a list of HR_PayrollPeriods objects.
        /// </summary>
        /// <param name="hR_PayrollPeriodsList">The list of objects to update.</param>
        public virtual void Update(List<HR_PayrollPeriods> hR_PayrollPeriodsList, params string[] attachedProperties)
        {
			// Every item is marked Changed before the single save call. A null list throws at the
			// foreach.
			foreach(HR_PayrollPeriods hR_PayrollPeriods in hR_PayrollPeriodsList)
			{
				//Set entity state
				hR_PayrollPeriods.EntityState = EntityState.Changed;
			}
			
			SaveIQ( new Collection<HR_PayrollPeriods>(hR_PayrollPeriodsList), TransactionManager.Transaction, attachedProperties );
		}
        #endregion

        #region Deleting
		/// <summary>
        /// Exposes the functionality to delete a HR_PayrollPeriods object.
        /// </summary>
        /// <param name="hR_PayrollPeriods">The object to delete.</param>
        public virtual void Delete(HR_PayrollPeriods hR_PayrollPeriods) 
        {
			// The delete waits in the shared transaction until a commit makes it permanent.
			DeleteIQ( hR_PayrollPeriods, TransactionManager.Transaction );
        }

        /// <summary>
        /// Exposes the functionality to delete a list of HR_PayrollPeriods objects.
        /// </summary>
        /// <param name="hR_PayrollPeriodsCollection">The list of objects to delete.</param>
        public virtual void Delete(List<HR_PayrollPeriods> hR_PayrollPeriodsCollection)
        {
			DeleteIQ( new Collection<HR_PayrollPeriods>( hR_PayrollPeriodsCollection ), TransactionManager.Transaction );
        }
		
		/// <summary>
        /// Exposes the functionality to delete the set of HR_PayrollPeriods objects that satisfy the specified filter.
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
                // Commits the transaction shared by all repositories, including writes made
                // through other entity types.
                TransactionManager.Transaction.Commit();
            }
            catch(Exception)
            {
                // The transaction will be aborted automatiically
                // by the database once the connection is disposed; the caller sees the error.
                throw;
            }
        }
		#endregion        
    }
}
