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
    /// This class is the base class for any <see cref="ST_StoreTransferRepository"/> implementation. It exposes public 
    /// methods that will perform default operations on any <see cref="ST_StoreTransfer"/> object.
    /// </summary>
    public abstract class ST_StoreTransferRepositoryBase:Dawliasoft.Sculpture.DAAB.Repository.Repository<Quamelor.Entities.ST_StoreTransfer>, Quamelor.DataAccess.IST_StoreTransferRepository
    {
        #region Constructors
        /// <summary>
        /// Creates a new <see cref="ST_StoreTransferRepository"/> instance.
        /// </summary>
		public ST_StoreTransferRepositoryBase() 
			: base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
        }
		
		/// <summary>
        /// Creates a new <see cref="ST_StoreTransferRepository"/> instance.
        /// </summary>
        /// <param name="dataBase">The DAAB <see cref="Database"/> object.</param>
        /// <param name="connection">The DAAB wrapper <see cref="DbConnection"/> object.</param>
        public ST_StoreTransferRepositoryBase(Database dataBase, DbConnection connection) 
            : base(dataBase, connection, "Quamelor.DataAccess")
        {
		}
		#endregion
        
        #region Public Methods
        /// <summary>
        /// Retrieves an <see cref="ST_StoreTransfer"/> collection of <see cref="ST_StoreTransfer"/> objects.
        /// </summary>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entities.</param>
        /// <returns>An <see cref="ST_StoreTransfer"/> collection of <see cref="ST_StoreTransfer"/> objects.</returns>
        public virtual List<ST_StoreTransfer> GetAll(params string[] attachedProperties)
        {
            // Copies the base result into a new List, matching the return type the interface
            // exposes.
            return new List<ST_StoreTransfer>(base.GetAllIQ(attachedProperties));
        }

        /// <summary>
        /// Retrieves an <see cref="ST_StoreTransfer"/> object that corresponds to the specified primary key.
        /// </summary>
        /// <param name="transferId">Transfer Id (PK)<br></br>
        /// <i>transferId is <see cref="System.Int32"/>.</i></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>A <see cref="ST_StoreTransfer"/> object that corresponds to the specified primary key.</returns>
        public virtual ST_StoreTransfer GetById(int transferId, params string[] attachedProperties)
        {
            // The transfer id alone is the key here, so CompanyId is not part of the lookup. The
            // value is formatted through SculptureHelpers.GetWhereValue before it is joined into
            // the condition.
            List<ST_StoreTransfer> sT_StoreTransfers = this.Find("TransferId = " +SculptureHelpers.GetWhereValue(transferId.ToString()),attachedProperties);
            // Only a single match is returned. No match, or several matches, gives null.
            if (sT_StoreTransfers.Count == 1)
                return sT_StoreTransfers[0];
            else
                return null;
        }


        /// <summary>
        /// Retrieves a <see cref="List{ST_StoreTransfer}"/> collection of <see cref="ST_StoreTransfer"/> objects based on CompanyId.
        /// </summary>
		/// <param name="companyId">Company Id (PK)<br></br>
        /// <i>companyId is <see cref="System.Int32"/>.</i></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>An <see cref="ST_StoreTransfer"/> collection of <see cref="ST_StoreTransfer"/> objects.</returns>
        public List<ST_StoreTransfer> GetByCompany(int companyId, params string[] attachedProperties)
        {
            // Returns all transfers for the company, whatever the store or the transaction type.
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Retrieves a <see cref="List{ST_StoreTransfer}"/> collection of <see cref="ST_StoreTransfer"/> objects based on SenderStoreId.
        /// </summary>
		/// <param name="senderStoreId">Sender Store Id (FK)<br></br>
        /// <i>senderStoreId is <see cref="System.Int32"/>.</i></param>
		/// <param name="companyId">Company Id (FK)<br></br>
        /// <i>companyId is <see cref="System.Int32"/>.</i></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>An <see cref="ST_StoreTransfer"/> collection of <see cref="ST_StoreTransfer"/> objects.</returns>
        public List<ST_StoreTransfer> GetByST_Store(int senderStoreId, int companyId, params string[] attachedProperties)
        {
            // Matches by sender store within one company. Transfers where this store is the
            // receiver are not included.
            return Find(" SenderStoreId = " + SculptureHelpers.GetWhereValue(senderStoreId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Retrieves a <see cref="List{ST_StoreTransfer}"/> collection of <see cref="ST_StoreTransfer"/> objects based on TransactionTypeId.
        /// </summary>
		/// <param name="transactionTypeId">Transaction TypeId (FK)<br></br>
        /// <i>transactionTypeId is <see cref="System.Int32"/>.</i></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>An <see cref="ST_StoreTransfer"/> collection of <see cref="ST_StoreTransfer"/> objects.</returns>
        public List<ST_StoreTransfer> GetByST_TransactionType(int transactionTypeId, params string[] attachedProperties)
        {
            // Filters on the transaction type alone, so transfers from every company are returned.
            return Find(" TransactionTypeId = " + SculptureHelpers.GetWhereValue(transactionTypeId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Retrieves an <see cref="ST_StoreTransfer"/> collection of <see cref="ST_StoreTransfer"/> objects by the specified conditions.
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
        /// <returns>An <see cref="ST_StoreTransfer"/> collection of <see cref="ST_StoreTransfer"/> objects that match the specified criteria.</returns>
        public virtual List<ST_StoreTransfer> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string before it reaches the base query. Whatever
            // the base does with an empty condition then applies.
            if (conditionString == null)
				conditionString = string.Empty;

            // The condition text is used as written. Callers must format their own values, as the
            // lookups above do with GetWhereValue.
            return new List<ST_StoreTransfer>(base.FindIQ(conditionString, attachedProperties));
        }


        /// <summary>
        /// Retrieves the number of <see cref="ST_StoreTransfer"/> objects that correspond to a specified condition.
        /// </summary>
        /// <param name="conditionString">The condition string used to match and retrieve persistent objects. Conditions should
        /// be specified like SQL conditions without the WHERE keyword.<br></br><br></br>For example : <br></br>
        /// <code>FindCount ("CountryName = 'Syrian Arab Republic'")</code></p>
        /// <p>Will retrieve all countries whose names match the 'Syrian Arab Republic' string.</p>
        /// 
        /// Multiple conditions may be used by using the keyword 'and' between the conditions.<br></br><br></br>For example : <br></br>
        /// <code>FindCount ("CountryName = 'United States' and CountryID = 'US'")</code></p><br></br></param>
        /// <returns>The number of <see cref="ST_StoreTransfer"/> objects that match the specified criteria.</returns>
        public virtual int FindCount(string conditionString)
        {
            // Handles null the same way Find does, so a count and a fetch agree for the same
            // input.
            if (conditionString == null)
				conditionString = string.Empty;

            // The count comes from the base query and no entities are materialised.
            return base.FindCountIQ(conditionString);
        }

        #region Save Methods

        /// <summary>
        /// Persists a newly created <see cref="ST_StoreTransfer"/> instance.
        /// </summary>
        /// <param name="sT_StoreTransfer">The <see cref="ST_StoreTransfer"/> instance to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entity.</param>
        public virtual void Insert(ST_StoreTransfer sT_StoreTransfer, params string[] attachedProperties)
        {            
			// The Added state tells SaveIQ to insert. Any state the caller set beforehand is
			// replaced.
			sT_StoreTransfer.EntityState = EntityState.Added;
			// The save is enlisted in the shared TransactionManager transaction and becomes
			// durable only on commit.
			base.SaveIQ(sT_StoreTransfer, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Persists an <see cref="ST_StoreTransfer"/> collection of newly created <see cref="ST_StoreTransfer"/> instances.
        /// </summary>
        /// <param name="sT_StoreTransferList">The <see cref="ST_StoreTransfer"/> collection of <see cref="ST_StoreTransfer"/> instances to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entperovoders.</param>
        public virtual void Insert(List<ST_StoreTransfer> sT_StoreTransferList, params string[] attachedProperties)
        {            
            // Every item is forced to Added, including items that already exist. The list must not
            // be null.
            foreach (ST_StoreTransfer sT_StoreTransfer in sT_StoreTransferList)
            {
                sT_StoreTransfer.EntityState = EntityState.Added;
            }
			// The Collection wraps the same list without copying the items, and the whole batch
			// goes to one SaveIQ call.
			base.SaveIQ(new Collection<ST_StoreTransfer>(sT_StoreTransferList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Persists the specified <see cref="ST_StoreTransfer"/> instance.
        /// </summary>
        /// <param name="sT_StoreTransfer">The <see cref="ST_StoreTransfer"/> instance to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entperovoders.</param>
        public virtual void Update(ST_StoreTransfer sT_StoreTransfer, params string[] attachedProperties)
        {            
            // Modified makes SaveIQ update an existing row, whatever state the entity carried
            // before.
            sT_StoreTransfer.EntityState = EntityState.Modified;
            base.SaveIQ(sT_StoreTransfer, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Persists an <see cref="ST_StoreTransfer"/> collection of <see cref="ST_StoreTransfer"/> instances to be persisted.
        /// </summary>
        /// <param name="sT_StoreTransferList">The <see cref="ST_StoreTransfer"/> collection of <see cref="ST_StoreTransfer"/> instances to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entperovoders.</param>
        public virtual void Update(List<ST_StoreTransfer> sT_StoreTransferList, params string[] attachedProperties)
        {
            // All items are set to Modified before the batch save. The list must not be null.
            foreach (ST_StoreTransfer sT_StoreTransfer in sT_StoreTransferList)
            {
                sT_StoreTransfer.EntityState = EntityState.Modified;
            }
            // One call saves the batch on the shared transaction.
            base.SaveIQ(new Collection<ST_StoreTransfer>(sT_StoreTransferList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion
		
		
		#region Delete Methods

        /// <summary>
        /// Deletes a persistent object from a persistent storage.
        /// </summary>
        /// <param name="sT_StoreTransfer">The <see cref="ST_StoreTransfer"/> instance to be deleted.</param>
        public virtual void Delete(ST_StoreTransfer sT_StoreTransfer)
        {
            // Deletes through the shared transaction. The row stays in the database until commit.
            base.DeleteIQ(sT_StoreTransfer, TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a collection of persistent objects from a persistent storage.
        /// </summary>
        /// <param name="sT_StoreTransferCollection">The of <see cref="ST_StoreTransfer"/> instances to be deleted.</param>
        public virtual void Delete(List<ST_StoreTransfer> sT_StoreTransferCollection)
        {
            // The list is wrapped rather than copied, and every item is deleted in one call.
            base.DeleteIQ(new Collection<ST_StoreTransfer>(sT_StoreTransferCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a collection of persistent objects that correspond to the specified condition.
        /// </summary>
        /// <param name="conditionString">Condition string (Without the WHERE keyword) that specifies which rows to delete. 
        /// Can't be null.</param>
        public virtual void Delete(string conditionString)
        {
            // A null condition is not replaced here. It is passed to the base as given.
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
                // Commits the shared transaction, which covers pending changes made through any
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
    public class ST_StoreTransferRepository:ST_StoreTransferRepositoryBase
    {
		#region Constructors
        /// <summary>
        /// Creates a new <see cref="ST_StoreTransferRepository"/> instance.
        /// </summary>
        public ST_StoreTransferRepository()
        {
        }

		/// <summary>
        /// Creates a new <see cref="ST_StoreTransferRepository"/> instance.
        /// </summary>
        /// <param name="dataBase">The DAAB <see cref="Database"/> object.</param>
        /// <param name="connection">The DAAB wrapper <see cref="DbConnection"/> object.</param>
        public ST_StoreTransferRepository(Database dataBase, DbConnection connection) 
            : base(dataBase, connection)
        {
		}
		#endregion
		
    }
}
