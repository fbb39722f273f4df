using System;
using System.Data;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This class is the base class for any <see cref="SA_CustomerDelegateRepository"/> implementation. It exposes public 
    /// methods that will perform default operations on any <see cref="SA_CustomerDelegate"/> object.
    /// </summary>
    public abstract class SA_CustomerDelegateRepositoryBase:Dawliasoft.Sculpture.DAAB.Repository.Repository<Quamelor.Entities.SA_CustomerDelegate>, Quamelor.DataAccess.ISA_CustomerDelegateRepository
    {
        #region Constructors
        /// <summary>
        /// Creates a new <see cref="SA_CustomerDelegateRepository"/> instance.
        /// </summary>
		public SA_CustomerDelegateRepositoryBase() 
			: base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
        }
		
		/// <summary>
        /// Creates a new <see cref="SA_CustomerDelegateRepository"/> instance.
        /// </summary>
        /// <param name="dataBase">The DAAB <see cref="Database"/> object.</param>
        /// <param name="connection">The DAAB wrapper <see cref="DbConnection"/> object.</param>
        public SA_CustomerDelegateRepositoryBase(Database dataBase, DbConnection connection) 
            : base(dataBase, connection, "Quamelor.DataAccess")
        {
		}
		#endregion
        
        #region Public Methods
        /// <summary>
        /// Retrieves an <see cref="SA_CustomerDelegate"/> collection of <see cref="SA_CustomerDelegate"/> objects.
        /// </summary>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entities.</param>
        /// <returns>An <see cref="SA_CustomerDelegate"/> collection of <see cref="SA_CustomerDelegate"/> objects.</returns>
        public virtual List<SA_CustomerDelegate> GetAll(params string[] attachedProperties)
        {
            // Wraps the base result in a new List for the interface's return type.
            return new List<SA_CustomerDelegate>(base.GetAllIQ(attachedProperties));
        }

        /// <summary>
        /// Retrieves an <see cref="SA_CustomerDelegate"/> object that corresponds to the specified primary key.
        /// </summary>
        /// <param name="companyId">Company Id (PK)<br></br>
        /// <i>companyId is <see cref="System.Int32"/>.</i></param>
        /// <param name="customerId">Customer Id (PK)<br></br>
        /// <i>customerId is <see cref="System.Int32"/>.</i></param>
        /// <param name="delegateId">Delegate Id  (PK)<br></br>
        /// <i>delegateId is <see cref="System.Int32"/>.</i></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>A <see cref="SA_CustomerDelegate"/> object that corresponds to the specified primary key.</returns>
        public virtual SA_CustomerDelegate GetById(int companyId, int customerId, int delegateId, params string[] attachedProperties)
        {
            // The row is a link identified by company, customer and delegate together, so all
            // three values are required. Each is formatted by SculptureHelpers.GetWhereValue.
            List<SA_CustomerDelegate> sA_CustomerDelegates = this.Find("CompanyId = " +SculptureHelpers.GetWhereValue(companyId.ToString())+ " And CustomerId = " +SculptureHelpers.GetWhereValue(customerId.ToString())+ " And DelegateId = " +SculptureHelpers.GetWhereValue(delegateId.ToString()),attachedProperties);
            // Only a single match is returned. Zero or several matches give null.
            if (sA_CustomerDelegates.Count == 1)
                return sA_CustomerDelegates[0];
            else
                return null;
        }


        /// <summary>
        /// Retrieves a <see cref="List{SA_CustomerDelegate}"/> collection of <see cref="SA_CustomerDelegate"/> objects based on CompanyId and CustomerId.
        /// </summary>
		/// <param name="customerId">Customer Id (FK)<br></br>
        /// <i>customerId is <see cref="System.Int32"/>.</i></param>
		/// <param name="companyId">Company Id (FK)<br></br>
        /// <i>companyId is <see cref="System.Int32"/>.</i></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>An <see cref="SA_CustomerDelegate"/> collection of <see cref="SA_CustomerDelegate"/> objects.</returns>
        public List<SA_CustomerDelegate> GetBySA_Customer(int companyId, int customerId, params string[] attachedProperties)
        {
            // Returns every delegate linked to the customer within the company. Company comes
            // first in the parameter order.
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  CustomerId = " + SculptureHelpers.GetWhereValue(customerId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Retrieves a <see cref="List{SA_CustomerDelegate}"/> collection of <see cref="SA_CustomerDelegate"/> objects based on DelegateId.
        /// </summary>
		/// <param name="delegateId">Delegate Id  (FK)<br></br>
        /// <i>delegateId is <see cref="System.Int32"/>.</i></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>An <see cref="SA_CustomerDelegate"/> collection of <see cref="SA_CustomerDelegate"/> objects.</returns>
        public List<SA_CustomerDelegate> GetBySA_SalesDelegate(int delegateId, params string[] attachedProperties)
        {
            // Filters on the delegate alone, so links from every company are returned.
            return Find(" DelegateId = " + SculptureHelpers.GetWhereValue(delegateId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Retrieves an <see cref="SA_CustomerDelegate"/> collection of <see cref="SA_CustomerDelegate"/> objects by the specified conditions.
        /// </summary>
        /// <param name="conditionString">The condition string used to match and retrieve persistent objects. Conditions should
        /// be specified like SQL conditions without the WHERE keyword.<br></br><br></br>For example : <br></br>
        /// <code>GetByCondition ("CountryName = 'Syrian Arab Republic'")</code></p>
        /// <p>Will retrieve all countries whose names match the 'Syrian Arab Republic' string.</p>
        /// 
        /// Multiple conditions may be used by using the keyword 'and' between the conditions.<br></br><br></br>For example : <br></br>
        /// <code>GetByCondition ("CountryName = 'United States' and CountryID = 'US'")</code></p><br></br></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>An <see cref="SA_CustomerDelegate"/> collection of <see cref="SA_CustomerDelegate"/> objects that match the specified criteria.</returns>
        public virtual List<SA_CustomerDelegate> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string before the base query runs. Whatever the
            // base does with an empty condition then applies.
            if (conditionString == null)
				conditionString = string.Empty;

            // The condition text is passed through unchanged, so callers must format their own
            // values.
            return new List<SA_CustomerDelegate>(base.FindIQ(conditionString, attachedProperties));
        }


        /// <summary>
        /// Retrieves the number of <see cref="SA_CustomerDelegate"/> objects that correspond to a specified condition.
        /// </summary>
        /// <param name="conditionString">The condition string used to match and retrieve persistent objects. Conditions should
        /// be specified like SQL conditions without the WHERE keyword.<br></br><br></br>For example : <br></br>
        /// <code>FindCount ("CountryName = 'Syrian Arab Republic'")</code></p>
        /// <p>Will retrieve all countries whose names match the 'Syrian Arab Republic' string.</p>
        /// 
        /// Multiple conditions may be used by using the keyword 'and' between the conditions.<br></br><br></br>For example : <br></br>
        /// <code>FindCount ("CountryName = 'United States' and CountryID = 'US'")</code></p><br></br></param>
        /// <returns>The number of <see cref="SA_CustomerDelegate"/> objects that match the specified criteria.</returns>
        public virtual int FindCount(string conditionString)
        {
            // Handles null the same way Find does, keeping counts and fetches consistent.
            if (conditionString == null)
				conditionString = string.Empty;

            // The count is taken in the base query and no rows are loaded.
            return base.FindCountIQ(conditionString);
        }

        #region Save Methods

        /// <summary>
        /// Persists a newly created <see cref="SA_CustomerDelegate"/> instance.
        /// </summary>
        /// <param name="sA_CustomerDelegate">The <see cref="SA_CustomerDelegate"/> instance to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entity.</param>
        public virtual void Insert(SA_CustomerDelegate sA_CustomerDelegate, params string[] attachedProperties)
        {            
			// Added makes SaveIQ insert the link, replacing any state the caller set.
			sA_CustomerDelegate.EntityState = EntityState.Added;
			// The save is enlisted in the shared transaction and becomes durable only on commit.
			base.SaveIQ(sA_CustomerDelegate, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Persists an <see cref="SA_CustomerDelegate"/> collection of newly created <see cref="SA_CustomerDelegate"/> instances.
        /// </summary>
        /// <param name="sA_CustomerDelegateList">The <see cref="SA_CustomerDelegate"/> collection of <see cref="SA_CustomerDelegate"/> instances to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entperovoders.</param>
        public virtual void Insert(List<SA_CustomerDelegate> sA_CustomerDelegateList, params string[] attachedProperties)
        {            
            // Forces every item to Added before the batch save. The list must not be null.
            foreach (SA_CustomerDelegate sA_CustomerDelegate in sA_CustomerDelegateList)
            {
                sA_CustomerDelegate.EntityState = EntityState.Added;
            }
			// Wraps the list without copying it and saves all items in one call.
			base.SaveIQ(new Collection<SA_CustomerDelegate>(sA_CustomerDelegateList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Persists the specified <see cref="SA_CustomerDelegate"/> instance.
        /// </summary>
        /// <param name="sA_CustomerDelegate">The <see cref="SA_CustomerDelegate"/> instance to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entperovoders.</param>
        public virtual void Update(SA_CustomerDelegate sA_CustomerDelegate, params string[] attachedProperties)
        {            
            // Modified makes SaveIQ update the existing link row.
            sA_CustomerDelegate.EntityState = EntityState.Modified;
            base.SaveIQ(sA_CustomerDelegate, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Persists an <see cref="SA_CustomerDelegate"/> collection of <see cref="SA_CustomerDelegate"/> instances to be persisted.
        /// </summary>
        /// <param name="sA_CustomerDelegateList">The <see cref="SA_CustomerDelegate"/> collection of <see cref="SA_CustomerDelegate"/> instances to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entperovoders.</param>
        public virtual void Update(List<SA_CustomerDelegate> sA_CustomerDelegateList, params string[] attachedProperties)
        {
            foreach (SA_CustomerDelegate sA_CustomerDelegate in sA_CustomerDelegateList)
            {
                // Every item is marked Modified before the single save.
                sA_CustomerDelegate.EntityState = EntityState.Modified;
            }
            // Saves the batch on the shared transaction.
            base.SaveIQ(new Collection<SA_CustomerDelegate>(sA_CustomerDelegateList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion
		
		
		#region Delete Methods

        /// <summary>
        /// Deletes a persistent object from a persistent storage.
        /// </summary>
        /// <param name="sA_CustomerDelegate">The <see cref="SA_CustomerDelegate"/> instance to be deleted.</param>
        public virtual void Delete(SA_CustomerDelegate sA_CustomerDelegate)
        {
            // The delete runs in the shared transaction and is only applied on commit.
            base.DeleteIQ(sA_CustomerDelegate, TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a collection of persistent objects from a persistent storage.
        /// </summary>
        /// <param name="sA_CustomerDelegateCollection">The of <see cref="SA_CustomerDelegate"/> instances to be deleted.</param>
        public virtual void Delete(List<SA_CustomerDelegate> sA_CustomerDelegateCollection)
        {
            // Deletes every item in the wrapped list in one call.
            base.DeleteIQ(new Collection<SA_CustomerDelegate>(sA_CustomerDelegateCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a collection of persistent objects that correspond to the specified condition.
        /// </summary>
        /// <param name="conditionString">Condition string (Without the WHERE keyword) that specifies which rows to delete. 
        /// Can't be null.</param>
        public virtual void Delete(string conditionString)
        {
            // The condition is forwarded as given, and null is not replaced.
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        #endregion

        #region CommitChanges Method
        /// <summary>
        /// Commits Pending Changes (if any) to the Database
        /// </summary>
        /// <remarks>This method is used only when Transactional is turned on. If Transaction is turned off,
        /// then this method won't have any effect</remarks>
        public virtual void CommitChanges()
        {
            try
            {
                // Commits the shared transaction, covering pending changes made through any
                // repository that used TransactionManager.Transaction.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// This class represents the default repository for SQL Server
    /// </summary>
    public class SA_CustomerDelegateRepository:SA_CustomerDelegateRepositoryBase
    {
		#region Constructors
        /// <summary>
        /// Creates a new <see cref="SA_CustomerDelegateRepository"/> instance.
        /// </summary>
        public SA_CustomerDelegateRepository()
        {
        }

		/// <summary>
        /// Creates a new <see cref="SA_CustomerDelegateRepository"/> instance.
        /// </summary>
        /// <param name="dataBase">The DAAB <see cref="Database"/> object.</param>
        /// <param name="connection">The DAAB wrapper <see cref="DbConnection"/> object.</param>
        public SA_CustomerDelegateRepository(Database dataBase, DbConnection connection) 
            : base(dataBase, connection)
        {
		}
		#endregion
		
    }
}
